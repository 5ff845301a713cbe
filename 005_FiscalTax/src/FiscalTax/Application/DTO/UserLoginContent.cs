namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// Login request. The property names username and pwd are the sent field names.
    /// </summary>
    public class UserLoginContent : DataContent
    {
        /// <summary>
        /// 登录用户名
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// 登录用户密码
        /// </summary>
        public string pwd { get; set; }
    }
}
