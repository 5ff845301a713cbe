using Newtonsoft.Json;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// Request for when a taxpayer's subscription ends. The location fields use the same JSON names
    /// as GetSpinfoSend, taxcode and customer_name keep their own names, and EnterpriseType is sent
    /// as qylx.
    /// </summary>
    public class GetSpEndInfoSend : DataContent
    {
        /// <summary>
        /// 机构id
        /// </summary>
        public string organid { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        [JsonProperty("szsf")]
        public string ProvinceCode { get; set; }
        /// <summary>
        /// 市
        /// </summary>
        [JsonProperty("szcs")]
        public string CityCode { get; set; }
        /// <summary>
        /// 区县 区
        /// </summary>
        [JsonProperty("szqx")]
        public string DistrictCode { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string taxcode { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string customer_name { get; set; }
        /// <summary>
        /// "【企业类型(代理金额，企业金额，个体工商)，若传空且条件有多个时进行模糊条件查询，若为空且条件只有一个时进行精确查询，若有值则进行精确查询】
        /// </summary>
        [JsonProperty("qylx")]
        public string EnterpriseType { get; set; }
    }
}
