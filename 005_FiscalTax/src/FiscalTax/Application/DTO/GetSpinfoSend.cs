using System.Collections.Generic;
using Newtonsoft.Json;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// Request for the products a region offers. The three location codes are sent as szsf, szcs
    /// and szqx, while organid keeps its own name.
    /// </summary>
    public class GetSpinfoSend:DataContent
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
    }

    /// <summary>
    /// One product in the reply. A missing spdj leaves UnitPrice at 0, but a null or non-numeric
    /// spdj makes deserialization fail. spstate, spuser and products keep their own JSON names.
    /// </summary>
    public class GetSpinfoBack
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty("spid")]
        public string ProductId { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty("spmc")]
        public string ProductName { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        [JsonProperty("spdj")]
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// 试点状态0：不开放试点 1：开放试点
        /// </summary>
        public string spstate { get; set; }
        /// <summary>
        /// 是否开启诉讼类问答0：不开放1：开启
        /// </summary>
        [JsonProperty("spsm")]
        public string ProductSummary { get; set; }
        /// <summary>
        /// 0：专用户 1：单用户 2：通用户
        /// </summary>
        public string spuser { get; set; }
        /// <summary>
        /// list<products>
        /// </summary>
        public List<products> products { get; set; }


        /// <summary>
        /// The verbatim string keeps its line breaks and spaces, including those around the name
        /// line, and the price is formatted in the current culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format(@"商品
编码:{0}
 名称:{1} 
单价:{2}",this.ProductId,this.ProductName,this.UnitPrice);
        }
    }
    /// <summary>
    /// A package nested under a product. Its spid maps to ProductId as in GetSpinfoBack, while
    /// proid and proname keep their own names.
    /// </summary>
    public class products
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty("spid")]
        public string ProductId { get; set; }
        /// <summary>
        /// 套餐id
        /// </summary>
        public string proid { get; set; }
        /// <summary>
        /// 套餐名称
        /// </summary>
        public string proname { get; set; }
    }
}
