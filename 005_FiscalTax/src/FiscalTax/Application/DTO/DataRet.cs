/*
 * Holds an organ, a user and a list of area records giving province, city and country ids and
 * names.
 */
using System.Collections.Generic;
namespace FiscalTax.Application.DTO {
    public class QhDataRet {
        public string provinceid { get; set; }
        public string province { get; set; }
        public string cityid { get; set; }
        public string city { get; set; }
        public string countryid { get; set; }
        public string country { get; set; }

        /// <summary>
        /// Shows only city and country, so city X with country Y gives X--Y.
        /// </summary>
        public override string ToString() {
            return city + "--" + country;
        }
    }
    public class DataRet {
        public List<QhDataRet> organArea { get; set; }
        public string organ { get; set; }
        public string user { get; set; }
    }
}
