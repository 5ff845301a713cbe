/*
 * Holds one payment entry as string fields behind plain get/set properties, with no constructor,
 * validation or conversion. A new instance has all fields null, and every value, including the
 * amounts and period dates, is kept as the text assigned.
 */
namespace DRALEMEX.Bszs
{
    public class PaymentRecord
    {
        /// <summary>
        /// Identifier of the payment; any string, including null or a duplicate, is accepted.
        /// </summary>
        private string paymentUuid;
        private string taxItemCode;
        private string taxCategoryCode;
        private string registrationNumber;
        /// <summary>
        /// The period bounds are unparsed text and never compared, so an end before the start is
        /// stored as is.
        /// </summary>
        private string taxPeriodStart;
        private string taxPeriodEnd;
        /// <summary>
        /// Total and balance stay as strings with no relation enforced: a balance of "120" against
        /// a total of "100" is kept unchanged, and any sums need parsing first.
        /// </summary>
        private string payableTotal;
        private string payableBalance;
        private string taxCollectionTypeCode;
        private string competentTaxOfficeCode;
        private string declaringPeriodCode;
        private string industryCode;
        public string PaymentUuid
        {
            get { return paymentUuid; }
            set { paymentUuid = value; }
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
        public string RegistrationNumber
        {
            get { return registrationNumber; }
            set { registrationNumber = value; }
        }
        public string TaxPeriodStart
        {
            get { return taxPeriodStart; }
            set { taxPeriodStart = value; }
        }
        public string TaxPeriodEnd
        {
            get { return taxPeriodEnd; }
            set { taxPeriodEnd = value; }
        }
        public string PayableTotal
        {
            get { return payableTotal; }
            set { payableTotal = value; }
        }
        public string PayableBalance
        {
            get { return payableBalance; }
            set { payableBalance = value; }
        }
        public string TaxCollectionTypeCode
        {
            get { return taxCollectionTypeCode; }
            set { taxCollectionTypeCode = value; }
        }
        public string CompetentTaxOfficeCode
        {
            get { return competentTaxOfficeCode; }
            set { competentTaxOfficeCode = value; }
        }
        public string DeclaringPeriodCode
        {
            get { return declaringPeriodCode; }
            set { declaringPeriodCode = value; }
        }
        public string IndustryCode
        {
            get { return industryCode; }
            set { industryCode = value; }
        }
    }
}
