/*
 * Extends DataContent with phone, uid, pwd, uname, an organ id and name, province, city and
 * district as name and code pairs, and install_code, all as strings.
 */
namespace FiscalTax.Application.DTO {
    public class regDataContent : DataContent {
        public string regphone { get;set; }
        public string uid { get;set; }
        public string pwd { get;set; }
        public string uname { get;set; }
        public string organid { get;set; }
        public string organ { get;set; }
        public string ProvinceName { get;set; }
        public string ProvinceCode { get;set; }
        public string CityName { get;set; }
        public string CityCode{ get;set; }
        public string DistrictName { get;set; }
        public string DistrictCode { get;set; }
        public string install_code { get;set; }
    }
}
