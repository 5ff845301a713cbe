using Newtonsoft.Json;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// When the reply leaves out is_charge, the initializer stays, so the entry reads as charged.
    /// now_date and enditime are kept as unparsed strings.
    /// </summary>
    public class GetSpEndInfoBack
    {
        /// <summary>
        /// 是否收费
        /// </summary>
        public bool is_charge { get; set; } = true;
        /// <summary>
        /// 现在的时间
        /// </summary>
        public string now_date { get; set; }
        /// <summary>
        /// 商品号
        /// </summary>
        [JsonProperty("spid")]
        public string ProductId { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty("spmc")]
        public string ProductName { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public string enditime { get; set; }
    }
}
