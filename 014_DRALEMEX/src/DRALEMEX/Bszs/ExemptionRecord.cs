/*
 * Holds one exemption or relief entry as a flat set of string fields, each exposed through a
 * get/set property that reads and writes its backing field directly. There is no constructor,
 * validation or conversion, so a new instance has every field null and keeps whatever text callers
 * assign, in any order. Codes, dates and reduction figures all stay as raw strings, which leaves
 * parsing and any checks across fields to the code that uses the record.
 */
namespace DRALEMEX.Bszs
{
    public class ExemptionRecord
    {
        /// <summary>
        /// Identifier of the voucher this entry belongs to, stored as given with no format or
        /// uniqueness check, so null, empty or duplicate values are all accepted.
        /// </summary>
        private string voucherUuid;
        /// <summary>
        /// Registration number, tax item code and tax category code also appear on PaymentRecord
        /// with the same names and string type.
        /// </summary>
        private string registrationNumber;
        private string approvalItemCode;
        private string taxItemCode;
        private string taxCategoryCode;
        private string exemptionItemCategoryCode;
        private string exemptionItemSubcategoryCode;
        private string exemptionDocumentCode;
        private string exemptionTypeCode;
        private string exemptionMethodCode;
        private string exemptionKindCode;
        /// <summary>
        /// The validity window's bounds are kept as unparsed text and nothing compares them, so a
        /// From later than To is stored unchanged.
        /// </summary>
        private string exemptionValidFrom;
        private string exemptionValidTo;
        private string reliefNatureSummaryCode;
        private string reliefNatureCategoryCode;
        private string reliefNatureSubcategoryCode;
        /// <summary>
        /// 减征幅度
        /// </summary>
        private string reductionRate;
        /// <summary>
        /// 减征税率
        /// </summary>
        private string reductionRatio;
        /// <summary>
        /// 减征额度
        /// </summary>
        private string reductionAmount;
        /// <summary>
        /// Date the reduction was actually applied, held as text and not checked against the
        /// validity window above.
        /// </summary>
        private string actualReductionDate;
        /// <summary>
        /// Every property below is a direct pass-through: the getter returns exactly the last value
        /// set, or null if none was ever set.
        /// </summary>
        public string VoucherUuid
        {
            get { return voucherUuid; }
            set { voucherUuid = value; }
        }
        public string RegistrationNumber
        {
            get { return registrationNumber; }
            set { registrationNumber = value; }
        }
        public string ApprovalItemCode
        {
            get { return approvalItemCode; }
            set { approvalItemCode = value; }
        }
        public string TaxItemCode
        {
            get { return taxItemCode; }
            set { taxItemCode = value; }
        }
        public string TaxCategoryCode
        {
            get { return taxCategoryCode; }
            set { taxCategoryCode = value; }
        }
        public string ExemptionItemCategoryCode
        {
            get { return exemptionItemCategoryCode; }
            set { exemptionItemCategoryCode = value; }
        }
        public string ExemptionItemSubcategoryCode
        {
            get { return exemptionItemSubcategoryCode; }
            set { exemptionItemSubcategoryCode = value; }
        }
        public string ExemptionDocumentCode
        {
            get { return exemptionDocumentCode; }
            set { exemptionDocumentCode = value; }
        }
        public string ExemptionTypeCode
        {
            get { return exemptionTypeCode; }
            set { exemptionTypeCode = value; }
        }
        public string ExemptionMethodCode
        {
            get { return exemptionMethodCode; }
            set { exemptionMethodCode = value; }
        }
        public string ExemptionKindCode
        {
            get { return exemptionKindCode; }
            set { exemptionKindCode = value; }
        }
        public string ExemptionValidFrom
        {
            get { return exemptionValidFrom; }
            set { exemptionValidFrom = value; }
        }
        public string ExemptionValidTo
        {
            get { return exemptionValidTo; }
            set { exemptionValidTo = value; }
        }
        public string ReliefNatureSummaryCode
        {
            get { return reliefNatureSummaryCode; }
            set { reliefNatureSummaryCode = value; }
        }
        public string ReliefNatureCategoryCode
        {
            get { return reliefNatureCategoryCode; }
            set { reliefNatureCategoryCode = value; }
        }
        public string ReliefNatureSubcategoryCode
        {
            get { return reliefNatureSubcategoryCode; }
            set { reliefNatureSubcategoryCode = value; }
        }
        /// <summary>
        /// Like the other two reduction figures, this returns the text it was given, so a caller
        /// doing arithmetic must parse it first; both "0.5" and "50" are accepted as they stand.
        /// </summary>
        public string ReductionRate
        {
            get { return reductionRate; }
            set { reductionRate = value; }
        }
        public string ReductionRatio
        {
            get { return reductionRatio; }
            set { reductionRatio = value; }
        }
        public string ReductionAmount
        {
            get { return reductionAmount; }
            set { reductionAmount = value; }
        }
        public string ActualReductionDate
        {
            get { return actualReductionDate; }
            set { actualReductionDate = value; }
        }
    }
}
