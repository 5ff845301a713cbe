/*
 * Stores twelve independent string values, each behind a plain get/set property over its own
 * private field. The class does no parsing, conversion or checking, and no value depends on
 * another, so dates, phone numbers and identity codes keep whatever text the caller sets.
 */
namespace DRALEMEX.Bszs {
    /// <summary>
    /// No constructor is declared, so a new instance starts with every property null. Readers must
    /// expect null for any value not yet assigned, and an empty string stays distinct from null.
    /// </summary>
    public class FssSlxxForm {
        
        private string acceptor;
        
        /// <summary>
        /// Kept as a string rather than a DateTime, so no date format is enforced or parsed here;
        /// comparing or sorting by this value compares text, not dates.
        /// </summary>
        private string acceptanceDate;
        
        private string acceptingTaxOffice;
        
        private string taxAgentOperator;
        
        private string taxAgentName;
        
        private string handler;
        
        private string agentContactPhone;
        
        /// <summary>
        /// The type code and the number held in handlerIdNumber are stored separately; nothing here
        /// checks that the number fits the type or that both are set together.
        /// </summary>
        private string handlerIdTypeCode;
        
        private string handlerIdNumber;
        
        private string remarks;
        
        private string electronicUnit;
        
        private string declarantName;
        
        /// <summary>
        /// Each setter stores the incoming reference as given, null included, and each getter
        /// returns it unchanged; the same holds for every property below.
        /// </summary>
        public string Acceptor {
            get {
                return acceptor;
            }
            set {
                acceptor = value;
            }
        }
        
        public string AcceptanceDate {
            get {
                return acceptanceDate;
            }
            set {
                acceptanceDate = value;
            }
        }
        
        public string AcceptingTaxOffice {
            get {
                return acceptingTaxOffice;
            }
            set {
                acceptingTaxOffice = value;
            }
        }
        
        public string TaxAgentOperator {
            get {
                return taxAgentOperator;
            }
            set {
                taxAgentOperator = value;
            }
        }
        
        public string TaxAgentName {
            get {
                return taxAgentName;
            }
            set {
                taxAgentName = value;
            }
        }
        
        public string Handler {
            get {
                return handler;
            }
            set {
                handler = value;
            }
        }
        
        public string AgentContactPhone {
            get {
                return agentContactPhone;
            }
            set {
                agentContactPhone = value;
            }
        }
        
        public string HandlerIdTypeCode {
            get {
                return handlerIdTypeCode;
            }
            set {
                handlerIdTypeCode = value;
            }
        }
        
        public string HandlerIdNumber {
            get {
                return handlerIdNumber;
            }
            set {
                handlerIdNumber = value;
            }
        }
        
        public string Remarks {
            get {
                return remarks;
            }
            set {
                remarks = value;
            }
        }
        
        public string ElectronicUnit {
            get {
                return electronicUnit;
            }
            set {
                electronicUnit = value;
            }
        }
        
        public string DeclarantName {
            get {
                return declarantName;
            }
            set {
                declarantName = value;
            }
        }
    }
}
