/*
 * Holds the signature, agent-filing, contact and acceptance fields of a corporate taxpayer form as
 * plain settable strings, with no checks or logic.
 */
namespace DRALEMEX.Bszs
{
    public class CorporateTaxpayerInfoForm
    {
        public string LegalRepresentative { get; set; }

        /// <summary>
        /// Dates are kept as strings, so parsing and format checks fall to the code that reads or
        /// fills them.
        /// </summary>
        public string LegalRepresentativeSignDate { get; set; }

        public string AccountingSupervisor { get; set; }

        public string FillingDate { get; set; }

        /// <summary>
        /// This is a string, not a bool, so its allowed values are not fixed here.
        /// </summary>
        public string AgentFilingIndicator { get; set; }

        public string HandlerName { get; set; }

        public string AgentFilingAgency { get; set; }

        public string AgentFilingDate { get; set; }

        public string ContactPerson { get; set; }

        public string ContactIdNumber { get; set; }

        public string HandlerIdTypeCode { get; set; }

        public string HandlerIdNumber { get; set; }

        public string AcceptorName { get; set; }

        public string AcceptDate { get; set; }

        public string TaxAuthority { get; set; }

        public string AgencyUnifiedCreditCode { get; set; }
    }
}
