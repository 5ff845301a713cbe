/*
 * Holds the data of a VAT return form and of the rows of a reduction detail grid as two plain
 * property bags with no behaviour. Every value is a string, including amounts, balances, phone
 * numbers and codes, so nothing here parses, rounds, validates or checks that totals agree.
 * Callers fill the properties in any order and read back exactly what they stored. Both classes
 * have only the implicit parameterless constructor, so each property is null until it is set. The
 * two classes do not reference each other, so a form and its grid rows are tied together only by
 * the code that uses them.
 */
namespace DRALEMEX.Bszs
{

    /// <summary>
    /// Groups one return's remarks, regional codes, sales and tax amounts, period-end figures,
    /// signer and contact details, and submission messages. The fields are declared first and the
    /// properties follow in the same order, each property reading and writing only its own field.
    /// </summary>
    public class VatReturnForm
    {

        private string revisedRemark;

        private string declarationRemark;

        private string declarationMessage;

        private string vatRegion;

        private string vatServiceRegion;

        private string salesGoodsRemark;

        private string salesServiceRemark;

        /// <summary>
        /// Invoice amounts are kept as text, so "1,000.00" and "1000" are both accepted and stay
        /// distinct. Turning them into numbers, including the choice of culture for the decimal and
        /// group separators, is left to whoever reads them.
        /// </summary>
        private string salesGoodsInvoiceAmount;

        private string salesServiceInvoiceAmount;

        /// <summary>
        /// The 5-suffixed fields here and further down are separate storage. Nothing copies them
        /// from, or derives them from, the unsuffixed field with the same stem, so each one must be
        /// set on its own.
        /// </summary>
        private string salesServiceInvoiceAmount5;

        private string currentPeriodRemark;

        private string currentSalesGoodsAmount;

        private string currentSalesServiceAmount;

        /// <summary>
        /// Tax is stored apart from the matching sales amount, and the class never computes one
        /// from the other. Changing an amount leaves the stored tax as it was.
        /// </summary>
        private string currentSalesGoodsTax;

        private string currentSalesServiceTax;

        private string taxAuthorityRemark;

        /// <summary>
        /// Held as free text with no list of allowed codes, so an empty or unknown code is stored
        /// exactly as given.
        /// </summary>
        private string paymentMethodCode;

        private string balance;

        /// <summary>
        /// Backs the lowercase desl1 property below. It is the only field whose name is not simply
        /// the camel-case form of its property's name.
        /// </summary>
        private string desl1Value;

        private string otherRemark;

        private string otherAmount;

        private string serviceTaxDueAmount;

        private string goodsTaxDueAmount;

        private string carryoverBalance;

        private string carryoverBalance5;

        private string endPeriodTaxPayable5;

        private string endPeriodTaxAuthorityPaid5;

        private string endPeriodServicePaid5;

        private string endPeriodDeclaredPaid5;

        private string endPeriodCurrentPaid5;

        /// <summary>
        /// Signer and contact fields take any text, including null or empty, and phone numbers are
        /// not checked for format.
        /// </summary>
        private string applicantName;

        private string accountantName;

        private string legalRepresentativeName;

        private string applicantPhone;

        private string agentName;

        private string handlerName;

        private string handlerPhone;

        private string taxpayerRemark;

        /// <summary>
        /// Message text is stored whole, with no length limit or trimming.
        /// </summary>
        private string submitMessage;

        /// <summary>
        /// Payment and refund amounts are independent, so setting one does not clear or adjust the
        /// other.
        /// </summary>
        private string paymentAmount;

        private string refundAmount;

        private string objectionRemark;

        /// <summary>
        /// Declared totals are stored as given and are never compared with the current-period or
        /// invoice amounts above.
        /// </summary>
        private string declaredSalesTotal;

        private string declaredServiceSalesTotal;

        public string RevisedRemark
        {
            get { return revisedRemark; }
            set { revisedRemark = value; }
        }
        public string DeclarationRemark
        {
            get { return declarationRemark; }
            set { declarationRemark = value; }
        }
        public string DeclarationMessage
        {
            get { return declarationMessage; }
            set { declarationMessage = value; }
        }
        public string VatRegion
        {
            get { return vatRegion; }
            set { vatRegion = value; }
        }
        public string VatServiceRegion
        {
            get { return vatServiceRegion; }
            set { vatServiceRegion = value; }
        }
        public string SalesGoodsRemark
        {
            get { return salesGoodsRemark; }
            set { salesGoodsRemark = value; }
        }
        public string SalesServiceRemark
        {
            get { return salesServiceRemark; }
            set { salesServiceRemark = value; }
        }
        public string SalesGoodsInvoiceAmount
        {
            get { return salesGoodsInvoiceAmount; }
            set { salesGoodsInvoiceAmount = value; }
        }
        public string SalesServiceInvoiceAmount
        {
            get { return salesServiceInvoiceAmount; }
            set { salesServiceInvoiceAmount = value; }
        }
        public string SalesServiceInvoiceAmount5
        {
            get { return salesServiceInvoiceAmount5; }
            set { salesServiceInvoiceAmount5 = value; }
        }
        public string CurrentPeriodRemark
        {
            get { return currentPeriodRemark; }
            set { currentPeriodRemark = value; }
        }
        public string CurrentSalesGoodsAmount
        {
            get { return currentSalesGoodsAmount; }
            set { currentSalesGoodsAmount = value; }
        }
        public string CurrentSalesServiceAmount
        {
            get { return currentSalesServiceAmount; }
            set { currentSalesServiceAmount = value; }
        }
        public string CurrentSalesGoodsTax
        {
            get { return currentSalesGoodsTax; }
            set { currentSalesGoodsTax = value; }
        }
        public string CurrentSalesServiceTax
        {
            get { return currentSalesServiceTax; }
            set { currentSalesServiceTax = value; }
        }
        public string TaxAuthorityRemark
        {
            get { return taxAuthorityRemark; }
            set { taxAuthorityRemark = value; }
        }
        public string PaymentMethodCode
        {
            get { return paymentMethodCode; }
            set { paymentMethodCode = value; }
        }
        public string Balance
        {
            get { return balance; }
            set { balance = value; }
        }
        /// <summary>
        /// Exposes desl1Value under a lowercase name. Renaming it changes the public member that
        /// callers refer to.
        /// </summary>
        public string desl1
        {
            get { return desl1Value; }
            set { desl1Value = value; }
        }
        public string OtherRemark
        {
            get { return otherRemark; }
            set { otherRemark = value; }
        }
        public string OtherAmount
        {
            get { return otherAmount; }
            set { otherAmount = value; }
        }
        public string ServiceTaxDueAmount
        {
            get { return serviceTaxDueAmount; }
            set { serviceTaxDueAmount = value; }
        }
        public string GoodsTaxDueAmount
        {
            get { return goodsTaxDueAmount; }
            set { goodsTaxDueAmount = value; }
        }
        public string CarryoverBalance
        {
            get { return carryoverBalance; }
            set { carryoverBalance = value; }
        }
        public string CarryoverBalance5
        {
            get { return carryoverBalance5; }
            set { carryoverBalance5 = value; }
        }
        public string EndPeriodTaxPayable5
        {
            get { return endPeriodTaxPayable5; }
            set { endPeriodTaxPayable5 = value; }
        }
        public string EndPeriodTaxAuthorityPaid5
        {
            get { return endPeriodTaxAuthorityPaid5; }
            set { endPeriodTaxAuthorityPaid5 = value; }
        }
        public string EndPeriodServicePaid5
        {
            get { return endPeriodServicePaid5; }
            set { endPeriodServicePaid5 = value; }
        }
        public string EndPeriodDeclaredPaid5
        {
            get { return endPeriodDeclaredPaid5; }
            set { endPeriodDeclaredPaid5 = value; }
        }
        public string EndPeriodCurrentPaid5
        {
            get { return endPeriodCurrentPaid5; }
            set { endPeriodCurrentPaid5 = value; }
        }
        public string ApplicantName
        {
            get { return applicantName; }
            set { applicantName = value; }
        }
        public string AccountantName
        {
            get { return accountantName; }
            set { accountantName = value; }
        }
        public string LegalRepresentativeName
        {
            get { return legalRepresentativeName; }
            set { legalRepresentativeName = value; }
        }
        public string ApplicantPhone
        {
            get { return applicantPhone; }
            set { applicantPhone = value; }
        }
        public string AgentName
        {
            get { return agentName; }
            set { agentName = value; }
        }
        public string HandlerName
        {
            get { return handlerName; }
            set { handlerName = value; }
        }
        public string HandlerPhone
        {
            get { return handlerPhone; }
            set { handlerPhone = value; }
        }
        public string TaxpayerRemark
        {
            get { return taxpayerRemark; }
            set { taxpayerRemark = value; }
        }
        public string SubmitMessage
        {
            get { return submitMessage; }
            set { submitMessage = value; }
        }
        public string PaymentAmount
        {
            get { return paymentAmount; }
            set { paymentAmount = value; }
        }
        public string RefundAmount
        {
            get { return refundAmount; }
            set { refundAmount = value; }
        }
        public string ObjectionRemark
        {
            get { return objectionRemark; }
            set { objectionRemark = value; }
        }
        public string DeclaredSalesTotal
        {
            get { return declaredSalesTotal; }
            set { declaredSalesTotal = value; }
        }
        public string DeclaredServiceSalesTotal
        {
            get { return declaredServiceSalesTotal; }
            set { declaredServiceSalesTotal = value; }
        }
    }

    /// <summary>
    /// Describes one row of a reduction detail grid. Each row holds a serial, an item name, a tax
    /// item code, an opening balance, three period amounts and a closing balance. Here each field
    /// sits directly above its property rather than in one block, but every accessor is the same
    /// plain pass-through get and set.
    /// </summary>
    public class ReductionDetailGrid
    {
        /// <summary>
        /// The row serial is text, so ordering rows by it with ordinal string comparison puts "10"
        /// before "2".
        /// </summary>
        private string rowSerial;      
        public string RowSerial
        {
            get { return rowSerial; }
            set { rowSerial = value; }
        }
        private string itemName;
        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }
        /// <summary>
        /// The tax item code is stored without checking it against any list.
        /// </summary>
        private string taxItemCode;
        public string TaxItemCode
        {
            get { return taxItemCode; }
            set { taxItemCode = value; }
        }
        /// <summary>
        /// Opening and closing balances are stored independently of the period tax, deducted and
        /// paid amounts. The row does not compute the closing balance from them, so every balance
        /// must be set explicitly and any consistency check happens outside this class.
        /// </summary>
        private string openingBalance;
        public string OpeningBalance
        {
            get { return openingBalance; }
            set { openingBalance = value; }
        }
        private string periodTaxAmount;
        public string PeriodTaxAmount
        {
            get { return periodTaxAmount; }
            set { periodTaxAmount = value; }
        }
        private string periodDeductedAmount;
        public string PeriodDeductedAmount
        {
            get { return periodDeductedAmount; }
            set { periodDeductedAmount = value; }
        }
        private string periodPaidAmount;
        public string PeriodPaidAmount
        {
            get { return periodPaidAmount; }
            set { periodPaidAmount = value; }
        }
        private string closingBalance;
        public string ClosingBalance
        {
            get { return closingBalance; }
            set { closingBalance = value; }
        }
    }


}
