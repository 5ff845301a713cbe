namespace FiscalTax.Application
{
    /// <summary>
    /// Token request; all three values are marked required in their field comments.
    /// </summary>
    public class GetTokenInputPara
    {
        /// <summary>
        /// [必填]客户端ID（norvaren_dzp）
        /// </summary>
        public string clientId { get; set; }
        /// <summary>
        /// [必填]客户端ID（norvaren_accsess_key）
        /// </summary>
        public string accessKey { get; set; }
        /// <summary>
        /// [必填]客户端秘钥（norvaren_accessSecret）
        /// </summary>
        public string accessSecret { get; set; }
    }
}
