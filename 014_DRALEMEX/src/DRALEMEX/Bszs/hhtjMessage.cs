/*
 * Defines the result of an input-invoice query and a static set of entry points for
 * general-taxpayer VAT filing. Each entry point pairs one URL constant from taxConstant with a
 * request and a response type, calls AgentInterfaceBase, and returns that call's Result. Only the
 * opening-data query builds its own request; the other methods pass their arguments straight
 * through. No state is kept between calls.
 */
using System.Collections.Generic;
using DRALEMEX.Common;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 获取进项发票返回实体类
    /// </summary>
    public class GetInComeInvoiceBack
    {
        private int _zfs;//总份数
        /// <summary>
        /// 总份数
        /// </summary>
        public int TotalCount { get; set; }

        private decimal _zje;//总金额  
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalAmount { get; set; }

        private decimal _zse;//税额
        /// <summary>
        /// 税额
        /// </summary>
        public decimal TotalTax { get; set; }

        private string _dkdjpz_fs;//抵扣凭证份数
        /// <summary>
        /// 抵扣凭证份数
        /// </summary>
        public string DeductionVoucherCode { get; set; }

        private string _dkdjpz_se;//抵扣凭证税额
        /// <summary>
        /// 抵扣凭证税额
        /// </summary>
        public string DeductionVoucherNote { get; set; }

        private string _bqhzzyfp_jxsezc;//进项税额转出
        /// <summary>
        /// 进项税额转出
        /// </summary>
        public string CurrentInvoiceTaxCredit { get; set; }

        private List<InComeInvoieJxgj> _jxgjs;//进项构成
        /// <summary>
        /// Per-rate breakdown rows. The totals above are set separately, and nothing in this class
        /// adds them up from these rows.
        /// </summary>
        public List<InComeInvoieJxgj> InputInvoiceItems { get; set; }
    }

    /// <summary>
    /// 进项构成明细
    /// </summary>
    public class InComeInvoieJxgj
    {
        private int _id; //主键ID
        /// <summary>
        /// 主键ID
        /// </summary>
        public int id { get; set; }

        private decimal _kjzyfp_xse;//销售金额
        /// <summary>
        ///销售金额
        /// </summary>
        public decimal IssuedInvoiceSales { get; set; }

        private decimal _kjzyfp_xxse;//销项税额
        /// <summary>
        /// 销项税额
        /// </summary>
        public decimal IssuedInvoiceTax { get; set; }

        private string _jxgj;//进项构成
        /// <summary>
        /// 进项构成
        /// </summary>
        public string InputItemName { get; set; }

        private decimal _sl;//税率
        /// <summary>
        /// 税率
        /// </summary>
        public decimal TaxRate { get; set; }
    }


    /// <summary>
    /// 增值税一般纳税人申报对外开放接口
    /// </summary>
    public class AgentYbnsrZzsInterface
    {
        /// <summary>
        /// 获取一般纳税人期初采集数据
        /// </summary>
        public static Result GetYbnsrQcData(TaxpayerResponse nsrInfo, string skssqq, string skssqz)
        {
            // Copies the taxpayer's nsrsbh and djxh into the request. The period bounds are passed
            // as given, with no parsing or range check.
            YhsQcDataSend yhsQcDataSend = new YhsQcDataSend();
            yhsQcDataSend.TaxpayerId = nsrInfo.nsrsbh;
            yhsQcDataSend.RegistrationId = nsrInfo.djxh;
            yhsQcDataSend.TaxPeriodStart = skssqq;
            yhsQcDataSend.TaxPeriodEnd = skssqz;
            // Both codes are fixed for general-taxpayer VAT. The document-type code uses its
            // opening-data variant, qcsj, so the caller can change only the taxpayer and the
            // period.
            yhsQcDataSend.DeclarationItemCode = apuquestTool.sbsxDm1.YbnsrZzsSbys;
            yhsQcDataSend.InvoiceTypeCodeValue = apuquestTool.yzpzzlDm.YbnsrZzsSbys.qcsj;

            // The second type argument tells the base call to return its data as YhsQcDataBack.
            return AgentInterfaceBase.basePostChangeTax<YhsQcDataSend, YhsQcDataBack>(yhsQcDataSend, taxConstant.Yhs_GetQcData_Url);
        }

        /// <summary>
        /// 保存一般纳税人申报接口
        /// </summary>
        public static Result SaveYbnsrZzs(TaxReturnPackage zzsybsb, string nsrsbh)
        {
            // The taxpayer ID is passed alongside the package rather than read from it, so the
            // caller must keep the two consistent.
            return AgentInterfaceBase.YbsbBaseSavaDataInterface<TaxReturnPackage>(zzsybsb, taxConstant.Yhs_Save_Url, nsrsbh);
        }

        /// <summary>
        /// 根据所选销方识别号 获取销售信息
        /// </summary>
        public static Result GetYbnsrSaleInvoice(GetInvoiceDataSend invoiceSend)
        {
            // Uses the same request type as the input-invoice query below. Only the URL and the
            // response type differ.
            return AgentInterfaceBase.getBaseSaleInvoiceInterface<GetSaleInvoceBack>(invoiceSend, taxConstant.GetSaleInvoceMessage_Url);
        }

        /// <summary>
        /// 获取进项发票信息
        /// </summary>
        public static Result GetYbnsrInComeInvoice(GetInvoiceDataSend invoiceSend)
        {
            return AgentInterfaceBase.getBaseIncomeInvoiceInterface<GetInComeInvoiceBack>(invoiceSend, taxConstant.GetInComeInvoceMessage_Url);
        }
    }

}
