namespace FiscalTax.Application
{
    /// <summary>
    /// Authorisation state sent to the service for one taxpayer and client.
    /// </summary>
    public class AuthToService
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string taxcode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string custname { get; set; }
        /// <summary>
        /// 授权状态
        /// </summary>
        public string authstate { get; set; }
        /// <summary>
        /// 客户端ID（norvaren_dzp）
        /// </summary>
        public string clientid { get; set; }
        /// <summary>
        /// 当前时间戳(毫秒)
        /// </summary>
        protected long _timestamp = 0;
        /// <summary>
        /// 访问签名值(受保护的)
        /// </summary>
        protected string _signature;
        /// <summary>
        /// 当前方法名称
        /// </summary>
        public virtual string Method { get { return ""; } }
        /// <summary>
        /// 签名盐值
        /// </summary>
        protected virtual string signkey { get { return ""; } }
        /// <summary>
        /// 方法的时间戳(毫秒)[只读不用设置]
        /// </summary>
        public long timestamp
        {
            get
            {
                // Returns the protected field, which stays 0 unless a subclass assigns _timestamp.
                return _timestamp;
            }
        }
        /// <summary>
        /// 方法的访问签名值[只读不用设置]
        /// </summary>
        public virtual string signature
        {
            // Virtual so a subclass can compute its own signature; this base returns _signature,
            // which is null until assigned.
            get { return _signature; }
        }
        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        public virtual long GetTimeStamp()
        {
            return 0;
        }
    }
}
