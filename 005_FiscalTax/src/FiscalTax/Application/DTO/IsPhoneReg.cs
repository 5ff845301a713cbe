/*
 * Plain data shapes exchanged as JSON. Request types derived from DataContent carry a phone
 * number, or a user id with paging values. Result types receive a login record, customer lists
 * with a total count, and customer rows. Only the Newtonsoft.Json attributes shape serialization;
 * unattributed members use their own names as JSON keys, so renaming them changes the wire format.
 */
namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// Login result; the JsonProperty attributes keep the short JSON keys while the C# members read
    /// as ProvinceId, CityName and so on.
    /// </summary>
    public class UserLoginRet
    {
        public string user_id { get; set; }
        public string regphone { get; set; }
        public string username { get; set; }
        [Newtonsoft.Json.JsonProperty("szsf_id")]
        public string ProvinceId { get; set; }
        [Newtonsoft.Json.JsonProperty("szcs_id")]
        public string CityId { get; set; }
        [Newtonsoft.Json.JsonProperty("szqx_id")]
        public string DistrictId { get; set; }
        [Newtonsoft.Json.JsonProperty("szsf_mc")]
        public string ProvinceName { get; set; }
        [Newtonsoft.Json.JsonProperty("szcs_mc")]
        public string CityName { get; set; }
        [Newtonsoft.Json.JsonProperty("szqx_mc")]
        public string DistrictName { get; set; }
        public string organ_id { get; set; }
        public string organ_name { get; set; }
        public string install_code { get; set; }
        public string charge_code { get; set; }
    }
    /// <summary>
    /// Adds the regphone field to whatever DataContent already carries.
    /// </summary>
    public class IsPhoneRegContent : DataContent
    {
        public string regphone { get; set; }
    }
    public class SyncCusContent : DataContent
    {
        public string user_id { get; set; }
        /// <summary>
        /// Paging values are strings, so they serialize as JSON strings, not numbers, and callers
        /// must format them.
        /// </summary>
        public string page { get; set; }
        public string limit { get; set; }
    }
    public class SyncCusRet
    {
        /// <summary>
        /// total and rows are filled independently from the JSON, so nothing here keeps total equal
        /// to rows.Count.
        /// </summary>
        public int total { get; set; }
        public System.Collections.Generic.List<SyncCusRetEntity> rows { get; set; }
    }
    public class SyncCusRetEntity
    {
        public string user_id { get; set; }
        public string cust_taxcode { get; set; }
        public string cust_name { get; set; }
        public string cust_type { get; set; }
        public string disktype { get; set; }
        [Newtonsoft.Json.JsonProperty("szsf_id")]
        public string ProvinceId { get; set; }
        [Newtonsoft.Json.JsonProperty("szcs_id")]
        public string CityId { get; set; }
        [Newtonsoft.Json.JsonProperty("szqx_id")]
        public string DistrictId { get; set; }
        [Newtonsoft.Json.JsonProperty("szsf_mc")]
        public string ProvinceName { get; set; }
        [Newtonsoft.Json.JsonProperty("szcs_mc")]
        public string CityName { get; set; }
        [Newtonsoft.Json.JsonProperty("szqx_mc")]
        public string DistrictName { get; set; }
        public string disk_psw { get; set; }
        public string disk_pswd { get; set; }
        public string sj_no { get; set; }
        public string sj_pwd { get; set; }
        public string grjysd_no { get; set; }
        public string grjysd_pwd { get; set; }
    }
    public class BindCusRet
    {
        public int total { get; set; }

        /// <summary>
        /// A public field, not a property, which Json.NET still reads and writes by default; its
        /// items are CustomerInfoEntry, not CusInfoEntity.
        /// </summary>
        public System.Collections.Generic.List<CustomerInfoEntry> rows;
    }
    /// <summary>
    /// Same members and JSON keys as SyncCusRetEntity; the two are separate types, so a change to
    /// one shape must be repeated in the other.
    /// </summary>
    public class CusInfoEntity
    {
        public string user_id { get; set; }
        public string cust_taxcode { get; set; }
        public string cust_name { get; set; }
        public string cust_type { get; set; }
        public string disktype { get; set; }
        [Newtonsoft.Json.JsonProperty("szsf_id")]
        public string ProvinceId { get; set; }
        [Newtonsoft.Json.JsonProperty("szcs_id")]
        public string CityId { get; set; }
        [Newtonsoft.Json.JsonProperty("szqx_id")]
        public string DistrictId { get; set; }
        [Newtonsoft.Json.JsonProperty("szsf_mc")]
        public string ProvinceName { get; set; }
        [Newtonsoft.Json.JsonProperty("szcs_mc")]
        public string CityName { get; set; }
        [Newtonsoft.Json.JsonProperty("szqx_mc")]
        public string DistrictName { get; set; }
        public string disk_psw { get; set; }
        public string disk_pswd { get; set; }
        public string sj_no { get; set; }
        public string sj_pwd { get; set; }
        public string grjysd_no { get; set; }
        public string grjysd_pwd { get; set; }
    }
}
