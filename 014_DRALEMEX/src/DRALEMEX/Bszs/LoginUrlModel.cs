namespace DRALEMEX.Bszs
{
    public class LoginUrlModel
    {
        /// <summary>
        /// 网站前缀
        /// </summary>
        public static string WebsitDomain
        {
            get
            {
#if DEBUG

                if (Session.CurrentLoginInfo.LoginType == "1")
                {
                    return "http://203.0.113.10:8080";////大厅登录
                }
                else
                {
#if TEST 
                    return "http://203.0.113.11:8080";//测试
#elif SIT
                    return "http://203.0.113.12:8001";//SIT
#else 
                    return "http://" + Session.CookieUrl;
#endif
                }
#else

                return "http://" + Session.CookieUrl;

#endif
            }
        }
    }
}
