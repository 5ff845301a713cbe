/*
 * Holds one row of declaration data as a flat set of public string auto-properties covering codes,
 * period bounds, amounts, rates and flags. The class has no logic, so nothing converts, validates
 * or links these values. Callers set and read each property directly, and any property left unset
 * stays null.
 */
namespace DRALEMEX.Bszs {
    /// <summary>
    /// 申报表申报信息集合
    /// </summary>
    public class DeclarationGridRow2 {
        public string TaxItemCode { get; set; }
        public string TaxCategoryCode { get; set; }
        public string TaxSubitemCode { get; set; }
        public string IndustryCode { get; set; }
        public string TaxPeriodCode { get; set; }
        public string CollectionAgentMethodCode { get; set; }
        public string PaymentPeriodCode { get; set; }
        public string DeclarationPeriodCode { get; set; }
        public string PaymentPeriod { get; set; }
        public string TaxPreferenceTypeCode { get; set; }
        /// <summary>
        /// The amount is kept as text, so a caller that sums or compares it must parse it first and
        /// handle null or empty values itself.
        /// </summary>
        public string TotalPayableAmount { get; set; }


        /// <summary>
        /// The start and end bounds are separate strings, and nothing checks that start comes
        /// before end or that either one follows a date format.
        /// </summary>
        public string TaxPeriodStart { get; set; }
        public string TaxPeriodEnd { get; set; }
        public string RegistrationTypeCode { get; set; }
        public string AffiliationCode { get; set; }
        public string CollectionMethodCode { get; set; }
        public string SalesRevenue { get; set; }
        public string TaxBasis { get; set; }
        public string DeclarationPeriod { get; set; }
        /// <summary>
        /// TaxRate, LevyRate and the later TaxRate1 and CombinedLevyRate are independent
        /// properties, so setting one does not change any other.
        /// </summary>
        public string TaxRate { get; set; }
        public string LevyRate { get; set; }
        public string TaxAmount { get; set; }
        public string ssglyDm { get; set; }
        public string TaxPeriodAuthorityCode { get; set; }
        public string SupervisingTaxOfficeCode { get; set; }
        public string TaxAuthorityCode { get; set; }
        /// <summary>
        /// PayableTaxAmount1 and PayableTaxAmount are separate properties that can hold different
        /// values.
        /// </summary>
        public string PayableTaxAmount1 { get; set; }
        public string ReducedTaxAmount { get; set; }
        public string PayableTaxAmount { get; set; }
        public string DueTaxAmount { get; set; }
        public string AssessedPayableBalance { get; set; }
        public string JointDeductionBalance { get; set; }
        public string ItemNumber { get; set; }
        public string AccountingRegistrationNumber { get; set; }
        public string CertificateUuid { get; set; }
        public string VoucherUuid { get; set; }
        /// <summary>
        /// Flags such as VoidFlag are strings rather than booleans, so any text is accepted.
        /// </summary>
        public string VoidFlag { get; set; }
        public string TaxableServiceRange { get; set; }
        public string SalesGoodsRange { get; set; }
        public string EconomicNatureCode { get; set; }
        public string AssessedRatio { get; set; }
        public string AssessedTaxAmount { get; set; }
        public string CombinedLevyRate { get; set; }
        public string TaxRate1 { get; set; }
        public string NotReachedThresholdFlag { get; set; }
        public string ReliefFlag { get; set; }
        public string TaxableIncomeRate { get; set; }
        public string TaxableExclusiveAmount { get; set; }
        public string DeductibleAmount { get; set; }
        public string AlreadyDeclaredFlag { get; set; }
        public string HistoricalRecordFlag { get; set; }
        /// <summary>
        /// The validity bounds are plain strings with no check on order or format.
        /// </summary>
        public string CertificateValidFrom { get; set; }
        public string CertificateValidTo { get; set; }
        public string AgencyInvoiceTaxAmount { get; set; }
        public string RegistrationNumber { get; set; }

        public string VoucherTypeCode { get; set; }
        public string ImmediateRefundFlag { get; set; }
        /// <summary>
        /// These two amounts are stored as strings like the other amounts in this class.
        /// </summary>
        public string AssetDisposalReliefAmount{get;set;}
        public string VatZeroRateRefundAmount{get;set;}
    }
}
