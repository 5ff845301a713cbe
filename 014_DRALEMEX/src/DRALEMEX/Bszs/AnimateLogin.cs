/*
 * Holds one set of login credentials and gets a session cookie for them on first use through
 * HttpHelper.Login, recording in activeTime when the last login attempt started. A failed login is
 * swallowed and leaves the cookie null, so the next GetCookie call tries to log in again.
 */
using System;
using System.Web;
using DRALEMEX.Bszs;

namespace DRALEMEX.Bszs
{
    public class AnimateLogin
    {
        public string taxNum;
        public string psw;
        public string callType;
        private string cookie;
        public DateTime activeTime;
        public AnimateLogin(string taxNum,string psw,string callType)
        {
            this.taxNum = taxNum;
            this.psw = psw;
            this.callType = callType;
         }
        public string GetCookie()
        {
            if (cookie == null)
                cookie = getCookieMain(taxNum, psw, callType, out _);
            return   cookie;
        }

        public void RefreshActiveTime()
        {
            this.activeTime = DateTime.Now;
        }
        private string getCookieMain(string nsrsbh, string password, string CallType,out string ErrMsg)
        {
            HttpHelper httpHelper = new HttpHelper();
            ErrMsg = "";
            try
            {
                // activeTime is stamped before the login call, so it moves forward even when the
                // login then fails.
                this.RefreshActiveTime();
                return httpHelper.Login(nsrsbh, password, CallType);
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return null;
            }
        }

        private string getLoginCookieByM(string nsrsbh, string password)
        {
           // Turns the swallowed error back into an exception for the "M" call type; a login that
           // returns null without throwing still yields null here.
           var str= getCookieMain(nsrsbh, password, "M", out var ErrMsg);
            if (!string.IsNullOrEmpty(ErrMsg))
                throw new Exception("登录模块->登录失败，错误信息->" + ErrMsg);
            return str;
        }
    }
}
