/*
 * Holds one seller-side invoice summary row, with sales amounts and output tax split between
 * special VAT invoices and other invoices, plus item, tax calculation method and invoice type as
 * strings.
 */
namespace TaxDeclaration
{
    /**
     * 销方发票数据-信息管家用 saleInvoiceXxgj 对象
     */
    public class saleInvoiceXxgj
    {
        public int id { get; set; }                     //表自增
        /// <summary>
        /// Money values are decimal, so summing many rows avoids binary floating-point rounding,
        /// and each invoice kind keeps its own amount and tax pair.
        /// </summary>
        public decimal SpecialInvoiceSalesAmount { get; set; }               //开具增值税专用发票项目金额
        public decimal SpecialInvoiceOutputTax { get; set; }              //开具增值税专用发票项目税额
        public decimal OtherInvoiceSalesAmount { get; set; }               //开具其他发票项目金额
        public decimal OtherInvoiceOutputTax { get; set; }              //开具其他发票项目税额
        public string ItemName { get; set; }                //信息共见，是否问题调整条目，一般信息，警示信息   
        public decimal Quantity { get; set; }                       //税率
        public string TaxCalcMethod { get; set; }                //计税方式
        public string InvoiceType { get; set; }                //发票类型
    }
}
