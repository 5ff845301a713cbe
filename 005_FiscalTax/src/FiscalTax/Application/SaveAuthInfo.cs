namespace FiscalTax.Application
{
    /// <summary>
    /// Token and authorisation details for one taxpayer. The time and date fields are plain
    /// strings, so no format or range is checked when they are set.
    /// </summary>
    public class SaveAuthInfo
    {
        /// <summary>
        /// 客户端ID
        /// </summary>
        public string clientId { get; set; }
        /// <summary>
        /// 服务端返回的加密token信息
        /// </summary>
        public string accessToken { get; set; }
        /// <summary>
        /// 主体纳税人识别号
        /// </summary>
        public string NSRSBH { get; set; }
        /// <summary>
        /// 主体纳税人名称
        /// </summary>
        public string NSRMC { get; set; }
        /// <summary>
        /// 法定代表人姓名
        /// </summary>
        public string FDDBRXM { get; set; }
        /// <summary>
        /// 授权码
        /// </summary>
        public string AUTH_CODE { get; set; }
        /// <summary>
        /// 授权时间
        /// </summary>
        public string AUTH_TIME { get; set; }
        /// <summary>
        /// 授权开始时间
        /// </summary>
        public string BEGIN_DATE { get; set; }
        /// <summary>
        /// 授权结束时间
        /// </summary>
        public string END_DATE { get; set; }
    }
}
