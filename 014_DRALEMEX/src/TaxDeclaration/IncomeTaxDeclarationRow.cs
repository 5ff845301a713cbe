/*
 * Holds one row of values for an income tax declaration grid as a plain class with no behaviour.
 * Every field, including amounts, rates, periods, dates and flags, is a string auto-property, so
 * nothing is parsed, checked or converted here. Each one starts as null until set, and any
 * arithmetic or date comparison belongs to the code that reads the row.
 */
namespace TaxDeclaration
{
    /**  
    *  企业所得税A类申报表的gridlb模型
    */
    public class IncomeTaxDeclarationRow
    {
        //征收项目代码
        public string TaxItemCode { get; set; }
        //征收品目代码
        public string TaxItemNameCode { get; set; }
        //征收子目代码
        public string TaxCategoryCode { get; set; }
        //行业代码
        public string IndustryCode { get; set; }
        /// <summary>
        /// Code fields are kept exactly as given, with no lookup or format check here.
        /// </summary>
        public string TaxpayerNatureCode { get; set; }
        public string CollectionMethodCode { get; set; }
        //缴款期限
        public string PaymentPeriodCode { get; set; }
        //申报期限代码
        public string DeclarationPeriodCode { get; set; }
        //缴款期限
        public string PaymentPeriod { get; set; }
        public string PreferentialTypeCode { get; set; }
        /// <summary>
        /// The amount is text, so totals must be parsed by the caller, and an unset value is null
        /// rather than zero.
        /// </summary>
        public string TotalPayableAmount { get; set; }
        //起始时间
        public string TaxPeriodStart { get; set; }
        //截止时间
        public string TaxPeriodEnd { get; set; }
        //登记注册类型代码
        public string RegistrationTypeCode { get; set; }
        //隶属关系代码
        public string AffiliationCode { get; set; }
        //征收方式代码
        public string LevyMethodCode { get; set; }
        //销售收入
        public string SalesRevenue { get; set; }
        //计税依据
        public string TaxBasis { get; set; }
        //所得税申报期限
        public string DeclarationPeriod { get; set; }
        /// <summary>
        /// This is held as text beside LevyRate and TaxRatePrimary, and no rule here ties the three
        /// together.
        /// </summary>
        public string TaxRate { get; set; }
        //征收率
        public string LevyRate { get; set; }
        /// <summary>
        /// Tax amount fields such as this, PayableTax and DueTaxAmount are independent strings, and
        /// nothing here recomputes one from another.
        /// </summary>
        public string TaxAmount { get; set; }
        public string ssglyDm { get; set; }
        //税款所属税务机关代码
        public string TaxAuthorityCode { get; set; }
        //主管税务所（科、分局）代码
        public string CompetentTaxOfficeCode { get; set; }
        //税务机关代码
        public string TaxOfficeCode { get; set; }
        //应缴税额1
        public string PayableTaxPrimary { get; set; }
        //减免税额
        public string ReliefAmount { get; set; }
        //应缴税额
        public string PayableTax { get; set; }
        public string DueTaxAmount { get; set; }
        public string DeemedTaxableBalance { get; set; }
        public string TransferredCreditBalance { get; set; }
        public string SerialNumber { get; set; }
        public string AccountingRegisterSerial { get; set; }
        public string LevyRecordUuid { get; set; }
        //认定凭证uuid
        public string VoucherRecordUuid { get; set; }
        /// <summary>
        /// Flags are strings too, so the values they accept are set by whoever fills the row, not
        /// by this class.
        /// </summary>
        public string AggregatedFlag { get; set; }
        public string PrepaidDeferralFlag { get; set; }
        public string SalesDeferralFlag { get; set; }
        public string ProgressTypeCode { get; set; }
        public string DeemedRatio { get; set; }
        public string DeemedTaxAmount { get; set; }
        public string CompositeCreditAmount { get; set; }
        public string TaxRatePrimary { get; set; }
        public string UndeterminedFlag { get; set; }
        public string CalculationFlagPrimary { get; set; }
        public string AccrualRevenueBasis { get; set; }
        public string AccrualAmount { get; set; }
        public string DeductibleAmount { get; set; }
        public string IsTaxable { get; set; }
        public string HistoricalFlag { get; set; }
        /// <summary>
        /// The validity range is two strings, with no check that ValidFrom comes before ValidTo.
        /// </summary>
        public string ValidFrom { get; set; }
        public string ValidTo { get; set; }
        public string OtherCollectedAmount { get; set; }
        //登记序号
        public string RegistrationSerial { get; set; }
        public string yzpzzlDm { get; set; }
        public string jzjtskbz { get; set; }
        public string zcdsyyjskje { get; set; }
        public string zzsldtse { get; set; }
    }
}
