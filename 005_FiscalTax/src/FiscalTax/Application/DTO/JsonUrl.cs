namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 获取广告推送链接
    /// </summary>
    public class JsonUrl
    {
        /// <summary>
        /// 0-失败 
        /// </summary>
        public int code { get; set; }
        /// <summary>
        /// 广告的页面地址
        /// </summary>
        public string content_url { get; set; }
        /// <summary>
        /// 消息说明
        /// </summary>
        public string msg { get; set; }
    }
}
