/*
 * Defines two flat data holders in which every value is a string kept exactly as assigned, whether
 * it is an amount, a code, a flag or a date. ReportGridRow carries one grid row: identifiers
 * first, then a long run of amount columns, then three fields named for record people. slxxForm
 * carries fields named for an agent, an applicant, a representative, an acceptor, and an
 * acceptance date and office. Neither class parses, validates, derives or links any value. Each
 * property reads and writes only its own private field, which is null until set.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// One row of report figures with no behavior of its own; any arithmetic on its amounts needs
    /// the caller to parse the strings first and to handle a failed parse.
    /// </summary>
    public class ReportGridRow
    {
        /// <summary>
        /// Stored as text rather than a number, so a serial such as "007" comes back as "007";
        /// parsing it to an integer would give 7 and drop the zeros.
        /// </summary>
        public string RecordSerialNo
        {
            get { return recordSerialNo; }
            set { recordSerialNo = value; }
        }  

        public string ListCode
        {
            get { return listCode; }
            set { listCode = value; }
        }  

        /// <summary>
        /// Amounts keep their exact text: setting "1200.50" returns "1200.50", not the "1200.5"
        /// that a round trip through double would print.
        /// </summary>
        public string AssetYearAmount
        {
            get { return assetYearAmount; }
            set { assetYearAmount = value; }
        }  

        public string ReceivableAmount
        {
            get { return receivableAmount; }
            set { receivableAmount = value; }
        }  

        public string ReceivedAmount
        {
            get { return receivedAmount; }
            set { receivedAmount = value; }
        }  

        public string ProfitTaxAmount
        {
            get { return profitTaxAmount; }
            set { profitTaxAmount = value; }
        }

        /// <summary>
        /// PrepaidAmountA and PrepaidAmountB are separate fields; setting one never changes the
        /// other, and no total of the two is kept.
        /// </summary>
        public string PrepaidAmountA
        {
            get { return prepaidAmountA; }
            set { prepaidAmountA = value; }
        }  

        public string PrepaidAmountB
        {
            get { return prepaidAmountB; }
            set { prepaidAmountB = value; }
        }  

        public string DeductionAmount
        {
            get { return deductionAmount; }
            set { deductionAmount = value; }
        }

        /// <summary>
        /// SalesAmount is stored on its own. With SalesGoodsAmount "300" and SalesServiceAmount
        /// "200", SalesAmount still holds whatever was last assigned, not "500". Any consistency
        /// between them is up to the code that fills the row.
        /// </summary>
        public string SalesAmount
        {
            get { return salesAmount; }
            set { salesAmount = value; }
        }

        public string SalesGoodsAmount
        {
            get { return salesGoodsAmount; }
            set { salesGoodsAmount = value; }
        }

        public string SalesServiceAmount
        {
            get { return salesServiceAmount; }
            set { salesServiceAmount = value; }
        }

        public string ExemptAmount
        {
            get { return exemptAmount; }
            set { exemptAmount = value; }
        }

        public string TaxAmount
        {
            get { return taxAmount; }
            set { taxAmount = value; }
        }

        /// <summary>
        /// Reads and writes the priorCreditBalance field; it is the only property in this file
        /// whose backing field has a different name, so a search on one name won't find the other.
        /// </summary>
        public string sqldse
        {
            get { return priorCreditBalance; }
            set { priorCreditBalance = value; }
        }

        public string TaxCreditAmount
        {
            get { return taxCreditAmount; }
            set { taxCreditAmount = value; }
        }  

        public string ExemptTaxAmount
        {
            get { return exemptTaxAmount; }
            set { exemptTaxAmount = value; }
        }

        public string ProfitBaseAmount
        {
            get { return profitBaseAmount; }
            set { profitBaseAmount = value; }
        }

        public string PaymentDueAmount
        {
            get { return paymentDueAmount; }
            set { paymentDueAmount = value; }
        }

        public string PaidTaxAmount
        {
            get { return paidTaxAmount; }
            set { paidTaxAmount = value; }
        }

        public string PayableAmount
        {
            get { return payableAmount; }
            set { payableAmount = value; }
        }

        public string PeriodBalance
        {
            get { return periodBalance; }
            set { periodBalance = value; }
        }

        public string PrepaidPayable
        {
            get { return prepaidPayable; }
            set { prepaidPayable = value; }
        }

        public string PrepaidBase
        {
            get { return prepaidBase; }
            set { prepaidBase = value; }
        }

        public string PayableTotal
        {
            get { return payableTotal; }
            set { payableTotal = value; }
        }

        public string PayableNet
        {
            get { return payableNet; }
            set { payableNet = value; }
        }

        /// <summary>
        /// OpeningBalance, PeriodBalance and ClosingBalance are independent; no balance is rolled
        /// forward or computed from the others.
        /// </summary>
        public string OpeningBalance
        {
            get { return openingBalance; }
            set { openingBalance = value; }
        }

        public string DeductibleInputTax
        {
            get { return deductibleInputTax; }
            set { deductibleInputTax = value; }
        }

        public string ClosingBalance
        {
            get { return closingBalance; }
            set { closingBalance = value; }
        }

        public string ForeignAmount
        {
            get { return foreignAmount; }
            set { foreignAmount = value; }
        }

        public string DeductibleTransfer
        {
            get { return deductibleTransfer; }
            set { deductibleTransfer = value; }
        }

        public string ThisPeriodDue
        {
            get { return thisPeriodDue; }
            set { thisPeriodDue = value; }
        }

        public string ThisPeriodDeduct
        {
            get { return thisPeriodDeduct; }
            set { thisPeriodDeduct = value; }
        }

        public string EndingAmount
        {
            get { return endingAmount; }
            set { endingAmount = value; }
        }

        /// <summary>
        /// EndingAmountDetail is a separate string from EndingAmount; nothing splits, joins or
        /// compares them.
        /// </summary>
        public string EndingAmountDetail
        {
            get { return endingAmountDetail; }
            set { endingAmountDetail = value; }
        }

        public string SurplusAmount
        {
            get { return surplusAmount; }
            set { surplusAmount = value; }
        }

        public string ExcessAmount
        {
            get { return excessAmount; }
            set { excessAmount = value; }
        }

        /// <summary>
        /// No cost roll-forward happens here: OpeningCostAmount "100" and ThisPeriodInCost "20"
        /// leave EndingCostAmount as it was set, not "120".
        /// </summary>
        public string OpeningCostAmount
        {
            get { return openingCostAmount; }
            set { openingCostAmount = value; }
        }

        public string ThisPeriodInCost
        {
            get { return thisPeriodInCost; }
            set { thisPeriodInCost = value; }
        }

        public string EndingCostAmount
        {
            get { return endingCostAmount; }
            set { endingCostAmount = value; }
        }
        

        /// <summary>
        /// These three fields are not linked to slxxForm's Applicant or Acceptor, and nothing
        /// copies values between the two classes.
        /// </summary>
        public string ApplicantRecord
        {
            get { return applicantRecord; }
            set { applicantRecord = value; }
        }  

        public string RecordKeeper
        {
            get { return recordKeeper; }
            set { recordKeeper = value; }
        }  

        public string AcceptorRecord
        {
            get { return acceptorRecord; }
            set { acceptorRecord = value; }
        }

        /// <summary>
        /// Backing fields start null on a new instance, so an unset amount reads as null rather
        /// than "" or "0"; readers that parse need to handle null as well as empty text.
        /// </summary>
        private string recordSerialNo; 

        private string listCode; 

        private string assetYearAmount; 

        private string receivableAmount; 

        private string receivedAmount; 

        private string profitTaxAmount; 

        private string prepaidAmountA; 

        private string prepaidAmountB; 

        private string deductionAmount; 

        private string salesAmount; 

        private string salesGoodsAmount;

        private string salesServiceAmount;

        private string exemptAmount;

        private string taxAmount;

        /// <summary>
        /// Backs the sqldse property; no property named after this field exists.
        /// </summary>
        private string priorCreditBalance;

        private string taxCreditAmount;

        private string exemptTaxAmount;

        private string profitBaseAmount;

        private string paymentDueAmount;

        private string paidTaxAmount;

        private string payableAmount;

        private string periodBalance;

        private string prepaidPayable;

        private string prepaidBase;

        private string payableTotal;

        private string payableNet;

        private string openingBalance;

        private string deductibleInputTax;

        private string closingBalance;

        private string foreignAmount;

        private string deductibleTransfer;

        private string thisPeriodDue;

        private string thisPeriodDeduct;

        private string endingAmount;

        private string endingAmountDetail;

        private string surplusAmount;

        private string excessAmount;

        private string openingCostAmount;

        private string thisPeriodInCost;

        private string endingCostAmount;

        private string applicantRecord;

        private string recordKeeper;

        private string acceptorRecord;
    }  

    /// <summary>
    /// Holds the submission and acceptance fields of a form as raw strings, with the same
    /// null-until-set behavior and no checks across fields.
    /// </summary>
    public class slxxForm
    {
        /// <summary>
        /// A string rather than a bool, so "Y", "1" and "true" are all stored alike; whoever reads
        /// the value decides what counts as yes.
        /// </summary>
        public string IsAgentSubmission
        {
            get { return isAgentSubmission; }
            set { isAgentSubmission = value; }
        }  

        /// <summary>
        /// Agent fields are kept whatever IsAgentSubmission holds, so a form that is not an agent
        /// submission can still carry an agent name and address.
        /// </summary>
        public string AgentName
        {
            get { return agentName; }
            set { agentName = value; }
        }  

        public string AgentAddress
        {
            get { return agentAddress; }
            set { agentAddress = value; }
        }  

        /// <summary>
        /// The ID type code and the ID number are stored separately, with no check that the number
        /// fits the type.
        /// </summary>
        public string AgentIdTypeCode
        {
            get { return agentIdTypeCode; }
            set { agentIdTypeCode = value; }
        }  

        public string AgentIdNumber
        {
            get { return agentIdNumber; }
            set { agentIdNumber = value; }
        } 

        public string Applicant
        {
            get { return applicant; }
            set { applicant = value; }
        }  

        public string Representative
        {
            get { return representative; }
            set { representative = value; }
        }  

        /// <summary>
        /// Held as text with no parsing, so the date keeps whatever format the caller supplied, and
        /// an invalid date is accepted as it is.
        /// </summary>
        public string AcceptanceDate
        {
            get { return acceptanceDate; }
            set { acceptanceDate = value; }
        }  

        public string Acceptor
        {
            get { return acceptor; }
            set { acceptor = value; }
        }  

        public string AcceptingOffice
        {
            get { return acceptingOffice; }
            set { acceptingOffice = value; }
        }

        /// <summary>
        /// Each field defaults to null; setting a property to null or "" stores that value
        /// unchanged.
        /// </summary>
        private string isAgentSubmission;

        private string agentName;

        private string agentAddress;

        private string agentIdTypeCode;

        private string agentIdNumber;

        private string applicant;

        private string representative;

        private string acceptanceDate;

        private string acceptor;

        private string acceptingOffice;
    }
}
