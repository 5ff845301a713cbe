using Newtonsoft.Json;
using System.Windows.Forms;
using System.Web.Script.Serialization;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 申报信息表格行
    /// </summary>
    public class DeclarationGridRow
    {
        /// <summary>
        /// 征税项目代码
        /// </summary>
        [JsonProperty("zsxmDm")]
        public string TaxItemCode { get; set; }
        /// <summary>
        /// 征收品目代码
        /// </summary>
        [JsonProperty("zspmDm")]
        public string TaxCategoryCode { get; set; }
        /// <summary>
        /// 征税子目代码
        /// </summary>
        [JsonProperty("zszmDm")]
        public string TaxSubitemCode { get; set; }
        /// <summary>
        /// 行业代码
        /// </summary>
        [JsonProperty("hyDm")]
        public string IndustryCode { get; set; }
        /// <summary>
        /// 纳税人性质代码
        /// </summary>
        [JsonProperty("nsqxDm")]
        public string TaxpayerTypeCode { get; set; }
        /// <summary>
        /// 征收代理方式代码
        /// </summary>
        [JsonProperty("zsdlfsDm")]
        public string TaxCollectionMethodCode { get; set; }
        /// <summary>
        /// 缴款期限代码
        /// </summary>
        [JsonProperty("jkqxDm")]
        public string PaymentPeriodCode { get; set; }
        /// <summary>
        /// 申报期限代码
        /// </summary>
        [JsonProperty("sbqxDm")]
        public string DeclarationPeriodCode { get; set; }
        /// <summary>
        /// 缴款期限
        /// </summary>
        [JsonProperty("jkqx")]
        public string PaymentPeriod { get; set; }
        /// <summary>
        /// 所属优惠类型代码
        /// </summary>
        [JsonProperty("ssyhlxDm")]
        public string PreferentialTypeCode { get; set; }
        /// <summary>
        /// 原减征额
        /// </summary>
        [JsonProperty("yjze")]
        public string TotalPayableAmount { get; set; }
        /// <summary>
        /// 征收税款始期
        /// </summary>
        [JsonProperty("skssqq")]
        public string TaxPeriodStart { get; set; }
        /// <summary>
        /// 征收税款止期
        /// </summary>
        [JsonProperty("skssqz")]
        public string TaxPeriodEnd { get; set; }
        /// <summary>
        /// 登记注册类型代码
        /// </summary>
        [JsonProperty("djzclxDm")]
        public string RegistrationTypeCode { get; set; }
        /// <summary>
        /// 独立核算标志代码
        /// </summary>
        [JsonProperty("dwlsgxDm")]
        public string AffiliationCode { get; set; }
        /// <summary>
        /// 征收方式代码
        /// </summary>
        [JsonProperty("zsfsDm")]
        public string CollectionMethodCode { get; set; }
        /// <summary>
        /// 销售收入
        /// </summary>
        [JsonProperty("xssr")]
        public string SalesRevenue { get; set; }
        /// <summary>
        /// 计税依据
        /// </summary>
        [JsonProperty("jsyj")]
        public string TaxBasis { get; set; }
        /// <summary>
        /// 申报期限
        /// </summary>
        [JsonProperty("sbqx")]
        public string DeclarationPeriod { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        [JsonProperty("sl")]
        public string TaxRate { get; set; }
        /// <summary>
        /// 征收率
        /// </summary>
        [JsonProperty("zsl")]
        public string TaxRateValue { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        [JsonProperty("se")]
        public string TaxAmount { get; set; }
        /// <summary>
        /// 税收管理员代码
        /// </summary>
        public string ssglyDm { get; set; }
        /// <summary>
        /// 税款所属税务机关代码
        /// </summary>
        [JsonProperty("skssswjgDm")]
        public string TaxAuthorityCode { get; set; }
        /// <summary>
        /// 主管税务所（科、分局）代码
        /// </summary>
        [JsonProperty("zgswskfjDm")]
        public string SubordinateTaxOfficeCode { get; set; }
        /// <summary>
        /// 申报税务机关代码
        /// </summary>
        [JsonProperty("swjgDm")]
        public string TaxOfficeCode { get; set; }
        /// <summary>
        /// 应征减免税额
        /// </summary>
        [JsonProperty("yjse1")]
        public string PayableTaxFirst { get; set; }
        /// <summary>
        /// 减免税额
        /// </summary>
        [JsonProperty("jmse")]
        public string ReducedTaxAmount { get; set; }
        /// <summary>
        /// 本期实际应纳（退）税额
        /// </summary>
        [JsonProperty("yjse")]
        public string PayableTax { get; set; }
        /// <summary>
        /// 入库税额
        /// </summary>
        [JsonProperty("ynse")]
        public string PayableVatAmount { get; set; }
        /// <summary>
        /// 核定应纳税经营额
        /// </summary>
        [JsonProperty("hdynsjye")]
        public string ConfirmedTaxableBalance { get; set; }
        /// <summary>
        /// 国税通用缴款书减免税金金额
        /// </summary>
        [JsonProperty("hztykcjye")]
        public string CombinedDeductibleBalance { get; set; }
        /// <summary>
        /// 收缴编号
        /// </summary>
        [JsonProperty("sybh")]
        public string SerialNumber { get; set; }
        /// <summary>
        /// 款解点记序号
        /// </summary>
        [JsonProperty("kjdjxh")]
        public string AccountingRegistrationNumber { get; set; }
        /// <summary>
        /// 认定征收uuid
        /// </summary>
        [JsonProperty("rdzsuuid")]
        public string CertificateUuid { get; set; }
        /// <summary>
        /// 认定凭证uuid
        /// </summary>
        [JsonProperty("rdpzuuid")]
        public string VoucherUuid { get; set; }
        /// <summary>
        /// 分算标志
        /// </summary>
        [JsonProperty("zfsbz")]
        public string PaymentFlag { get; set; }
        /// <summary>
        /// 应税运费未前置单
        /// </summary>
        [JsonProperty("yslwqzd")]
        public string OverdueArrearsTotal { get; set; }
        /// <summary>
        /// 销售货物未前置单
        /// </summary>
        [JsonProperty("xshwqzd")]
        public string NewArrearsTotal { get; set; }
        /// <summary>
        /// 减征性质代码
        /// </summary>
        [JsonProperty("jdxzDm")]
        public string ProgressCode { get; set; }
        /// <summary>
        /// 核定比例
        /// </summary>
        [JsonProperty("hdbl")]
        public string ConfirmedRatio { get; set; }
        /// <summary>
        /// 核定税额
        /// </summary>
        [JsonProperty("hdse")]
        public string ConfirmedAmount { get; set; }
        /// <summary>
        /// 总核减征率
        /// </summary>
        [JsonProperty("zhjzl")]
        public string ComprehensiveTaxRate { get; set; }
        /// <summary>
        /// 税率1
        /// </summary>
        [JsonProperty("sl1")]
        public string TaxRateFirst { get; set; }
        /// <summary>
        /// 未达起征点标志
        /// </summary>
        [JsonProperty("wdqzdbz")]
        public string UndueArrearsFlag { get; set; }
        /// <summary>
        /// 减税标志1
        /// </summary>
        [JsonProperty("jsbz1")]
        public string CalculationFlagFirst { get; set; }
        /// <summary>
        /// 已申请试点量
        /// </summary>
        [JsonProperty("yssdl")]
        public string OwedTaxTotal { get; set; }
        /// <summary>
        /// 已申报金额
        /// </summary>
        [JsonProperty("ysbje")]
        public string DeclaredAmount { get; set; }
        /// <summary>
        /// 扣除额
        /// </summary>
        [JsonProperty("kce")]
        public string DeductibleAmount { get; set; }
        /// <summary>
        /// 是否已申报
        /// </summary>
        [JsonProperty("sfysb")]
        public string IsFiled { get; set; }
        /// <summary>
        /// 零申报标志
        /// </summary>
        [JsonProperty("lsbbz")]
        public string HistoryFlag { get; set; }
        /// <summary>
        /// 认定优惠期起期
        /// </summary>
        [JsonProperty("rdyxqq")]
        public string CertificateValidFrom { get; set; }
        /// <summary>
        /// 认定优惠期止期
        /// </summary>
        [JsonProperty("rdyxqz")]
        public string CertificateValidTo { get; set; }
        /// <summary>
        /// 待分配税款金额
        /// </summary>
        [JsonProperty("dfpskje")]
        public string InvoicePaymentAmount { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        [JsonProperty("djxh")]
        public string RegistrationNumber { get; set; }
        /// <summary>
        /// 应征凭证种类代码
        /// </summary>
        [JsonProperty("yzpzzlDm")]
        public string VoucherTypeCode { get; set; }
        /// <summary>
        /// 降征减退税款标志
        /// </summary>
        [JsonProperty("jzjtskbz")]
        public string CollectiveTaxFlag { get; set; }
        /// <summary>
        /// 自产的电输应缴税金金额
        /// </summary>
        [JsonProperty("zcdsyyjskje")]
        public string LocalTaxAmount { get; set; }
        /// <summary>
        /// 增值税留底退税额
        /// </summary>
        [JsonProperty("zzsldtse")]
        public string VatReducedTaxAmount { get; set; }
    }
}
