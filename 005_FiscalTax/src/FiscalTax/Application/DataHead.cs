namespace FiscalTax.Application
{
    /// <summary>
    /// 报文头部类
    /// </summary>
    public class DataHead
    {
        /// <summary>
        /// 时间戳
        /// </summary>
        public string timestamp { get; set; }

        /// <summary>
        /// 签名
        /// </summary>
        public string signature { get; set; }

        /// <summary>
        /// 随机码
        /// </summary>
        public string noncestr { get; set; }
    }
}
