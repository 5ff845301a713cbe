namespace DRALEMEX.Bszs.Model
{
    public class Invoice
    {
        /// <summary>
        /// 发票种类
        /// </summary>
        public string InvoiceType { get; set; }

        /// <summary>
        /// 开票日期
        /// </summary>
        public string IssueDate { get; set; }

        /// <summary>
        /// 发票代码
        /// </summary>
        public string InvoiceCode { get; set; }

        /// <summary>
        /// 发票号码
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// 开票金额
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public string TaxRate { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        public string TaxAmount { get; set; }

        /// <summary>
        /// 销方名称
        /// </summary>
        public string SellerName { get; set; }

        /// <summary>
        /// 销方税号
        /// </summary>
        public string SellerTaxId { get; set; }

        /// <summary>
        /// 购方名称
        /// </summary>
        public string BuyerName { get; set; }

        /// <summary>
        /// 购方税号
        /// </summary>
        public string BuyerTaxId { get; set; }

        /// <summary>
        /// 发票状态
        /// </summary>
        public string InvoiceStatus { get; set; }

        /// <summary>
        /// 校验码
        /// </summary>
        public string CheckCode { get; set; }


        /// <summary>
        /// 销方地址电话
        /// </summary>
        public string SellerAddressPhone { get; set; }

        /// <summary>
        /// 销方银行账户
        /// </summary>
        public string SellerBankAccount { get; set; }

        /// <summary>
        /// 购方地址电话
        /// </summary>
        public string BuyerAddressPhone { get; set; }

        /// <summary>
        /// 购方银行账户
        /// </summary>
        public string BuyerBankAccount { get; set; }

        /// <summary>
        /// 价税合计
        /// </summary>
        public string TotalAmount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public string CollectionType { get; set; }

        public string TaxExemptionFlag { get; set; }


        public string DeductionFlag { get; set; }


        public string ChannelFlag { get; set; }
    }
}
