/*
 * Data shapes for area queries exchanged as JSON. AppQueryContent and AreaQueryContent extend
 * DataContent with a lasttime value that is 0 until set, and AppQueryContent also exposes a
 * grouptype that is always 0. RetAllArea receives one area record: JsonProperty binds the short
 * JSON keys such as qhdj and qhdm to named properties, while id and lasttime are matched by their
 * own names. ToAllAra copies every value onto a PlATFORM_ALLAREA entity whose field names are
 * those JSON keys in upper case.
 */
using FiscalTax.Framework;
using Newtonsoft.Json;

namespace FiscalTax.Application.Content
{
    public class AppQueryContent: DataContent
    {
        private long lasttimevalue = 0;

        /// <summary>
        /// Getter only, so serializing an AppQueryContent always writes grouptype as 0, and there
        /// is nothing to set when reading one back.
        /// </summary>
        public int grouptype
        {
            get
            {
                return 0;
            }
        }
        public long lasttime
        {
            get
            {
                return lasttimevalue;
            }

            set
            {
                lasttimevalue = value;
            }
        }

    }

    public class AreaQueryContent : DataContent
    {
        private long lasttimevalue = 0;

        public long lasttime
        {
            get
            {
                return lasttimevalue;
            }

            set
            {
                lasttimevalue = value;
            }
        }

    }

    public class RetAllArea
    {
        private string idvalue;
        private int qhdjvalue;
        private string qhdmvalue;
        private string qhmcvalue;
        private string qhztvalue;
        private string swjgdmvalue;
        private string swjgmcvalue;
        private string sjidvalue;
        private long lasttimevalue;

        public string id
        {
            get
            {
                return idvalue;
            }

            set
            {
                idvalue = value;
            }
        }

        /// <summary>
        /// The JSON key qhdj fills this property; for example {"qhdj":3} sets DistrictLevel to 3,
        /// and a value that cannot be read as an integer makes deserialization fail.
        /// </summary>
        [JsonProperty("qhdj")]
        public int DistrictLevel
        {
            get
            {
                return qhdjvalue;
            }

            set
            {
                qhdjvalue = value;
            }
        }

        [JsonProperty("qhdm")]
        public string DistrictCode
        {
            get
            {
                return qhdmvalue;
            }

            set
            {
                qhdmvalue = value;
            }
        }

        [JsonProperty("qhmc")]
        public string DistrictName
        {
            get
            {
                return qhmcvalue;
            }

            set
            {
                qhmcvalue = value;
            }
        }

        [JsonProperty("qhzt")]
        public string DistrictStatus
        {
            get
            {
                return qhztvalue;
            }

            set
            {
                qhztvalue = value;
            }
        }

        [JsonProperty("swjgdm")]
        public string TaxOfficeCode
        {
            get
            {
                return swjgdmvalue;
            }

            set
            {
                swjgdmvalue = value;
            }
        }

        [JsonProperty("swjgmc")]
        public string TaxOfficeName
        {
            get
            {
                return swjgmcvalue;
            }

            set
            {
                swjgmcvalue = value;
            }
        }

        [JsonProperty("sjid")]
        public string DataId
        {
            get
            {
                return sjidvalue;
            }

            set
            {
                sjidvalue = value;
            }
        }

        public long lasttime
        {
            get
            {
                return lasttimevalue;
            }

            set
            {
                lasttimevalue = value;
            }
        }

        /// <summary>
        /// A plain field-by-field copy with no conversion or checks; null strings stay null and
        /// lasttime is copied as read.
        /// </summary>
        public Enties.PlATFORM_ALLAREA ToAllAra()
        {
            return new Enties.PlATFORM_ALLAREA
            {
                ID = this.id,
                QHDJ = this.DistrictLevel,
                QHDM = this.DistrictCode,
                QHMC = this.DistrictName,
                QHZT = this.DistrictStatus,
                SWJGDM = this.TaxOfficeCode,
                SWJGMC = this.TaxOfficeName,
                SJID = this.DataId,
                LASTTIME = this.lasttime
            };
        }
    }
}
