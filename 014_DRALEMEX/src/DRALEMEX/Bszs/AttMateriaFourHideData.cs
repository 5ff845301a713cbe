/*
 * Holds eight string values that travel together: a modify flag, taxpayer and person names, a tax
 * amount, a device identifier and a self-report code. Every property is a plain get and set over
 * its backing field. Nothing is parsed, trimmed or checked here, and a null stays null.
 */
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    public class AttMateriaFourHideData : BaseModel
    {
        private string _ismodify;
        private string _taxpayerName;
        private string _taxAmount;
        private string _verHidd;
        private string _responsiblePerson;
        private string _legalRepresentative;
        private string _deviceUuid;
        private string _selfReportCode;


        /// <summary>
        /// ismodify is a string rather than a bool, so any text is accepted. Readers and writers
        /// must agree on which values count as set.
        /// </summary>
        public string ismodify
        {
            get
            {
                return _ismodify;
            }
            set
            {
                _ismodify = value;
            }
        }
        public string TaxpayerName
        {
            get
            {
                return _taxpayerName;
            }
            set
            {
                _taxpayerName = value;
            }
        }

        /// <summary>
        /// 应征税额
        /// </summary>
        public string TaxAmount
        {
            // Returned exactly as set and never parsed to a decimal, so number format and range
            // are left to the caller.
            get
            {
                return _taxAmount;
            }
            set
            {
                _taxAmount = value;
            }
        }
        /// <summary>
        /// ver_hidd keeps its underscored lowercase name, unlike the Pascal-case properties around
        /// it, so its serialized key differs in style.
        /// </summary>
        public string ver_hidd
        {
            get
            {
                return _verHidd;
            }
            set
            {
                _verHidd = value;
            }
        }
        public string ResponsiblePerson
        {
            get
            {
                return _responsiblePerson;
            }
            set
            {
                _responsiblePerson = value;
            }
        }

        public string LegalRepresentative
        {
            get
            {
                return _legalRepresentative;
            }
            set
            {
                _legalRepresentative = value;
            }
        }
        /// <summary>
        /// Stored as free text with no identifier format check.
        /// </summary>
        public string DeviceUuid
        {
            get
            {
                return _deviceUuid;
            }
            set
            {
                _deviceUuid = value;
            }
        }
        public string SelfReportCode
        {
            get
            {
                return _selfReportCode;
            }
            set
            {
                _selfReportCode = value;
            }
        }
    }
}
