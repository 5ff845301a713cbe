/*
 * Fetches VAT filing pages for a logged-in user from the tax portal, reusing the session cookie
 * from the LoginInfo given to the constructor on every request. GetNeededInformation runs the
 * steps in a fixed order: read the cookie, fetch the filing data page, call the logged-in check,
 * then post the pre-save check. It returns each result under its own key. Each URL carries a fresh
 * GUID in its sid parameter, so no two request URLs repeat.
 */
using System;
using System.Collections.Generic;
using System.Text;
using HtmlAgilityPack;
using System.Web;
using System.Web.UI;
namespace DRALEMEX.Bszs
{
    public class VatFormFiller
    {
        LoginInfo loginInfo;
        HttpHelper httpHelper;

        /// <summary>
        /// 构造函数，初始化申报人信息
        /// </summary>
        /// <param name="loginInfo">登录用户所有信息</param>
        public VatFormFiller(LoginInfo loginInfo)
        {
            this.loginInfo = loginInfo;
            this.httpHelper = new HttpHelper();
        }

        public Dictionary<string, string> GetNeededInformation()
        {
            var d = new Dictionary<string, string>();
            d["cookieString"] = getLoginCookie();
            d["confirmPageHtml"] = getConfirmPageInfo();
            d["confirmStateVIEWSTATE"] = getConfirmPageState();
            d["confirmStateHomeHtml"] = getConfirmStateHomeHtml();
            return d;
        }

        string cookieStringT;
        string getLoginCookie()
        {
            return this.loginInfo.cookieString;
        }
        #region 发起请求
        /// <summary>
        /// 第一步：检查登录状态
        /// </summary>
        /// <returns></returns>
        public string getConfirmPageState()
        {
            string url = "https://etax.guangxi.chinatax.gov.cn/guangxi_wssb/loginAction!hasLogged.do?sid=" + Guid.NewGuid();
            this.httpHelper.GetHttpResultString(url, this.getLoginCookie());
            // The login check's response is dropped, so the caller always receives "ok" whether or
            // not the session is still valid.
            return "ok";
        }

        public string getConfirmPageInfo()
        {
            string url = "https://etax.guangxi.chinatax.gov.cn/guangxi_wssb/loginAction!max30min.do?sid=" + Guid.NewGuid();
            var str = Guid.NewGuid() + "-" + DateTime.Now.Ticks;
            // The response to this first request is discarded. Only the filing data page fetched
            // next, read as UTF-8, is returned.
            this.httpHelper.GetHttpResultString(url, this.getLoginCookie());
            url = "https://etax.guangxi.chinatax.gov.cn/guangxi_wssb/nssb/zzszsbAction!getSbdata.do?sid=" + str;
            var resultHtml = this.httpHelper.GetHttpResultString(url, this.getLoginCookie(), Encoding.UTF8);
            return resultHtml;
        }

        /// <summary>
        /// 保存前进行检查请求
        /// </summary>
        /// <returns></returns>
        public string getConfirmStateHomeHtml()
        {
            var url = "https://etax.guangxi.chinatax.gov.cn/guangxi_wssb/nssb/zzszsbAction!getSbdata.do?sid=" + (Guid.NewGuid().ToString() + DateTime.Now.Ticks);
            var postdata = "gdslxDm=" + this.loginInfo.gdslxDm;
            postdata += "&swjgzzjgDm=" + this.loginInfo.swjgzzjgDm;
            // The base form carries the two codes from LoginInfo. The flags appended below depend
            // on its enterprise type and declare type.
            postdata += "&zfbz=N&checkPage=checkPage";
            //这里小规模页和一般纳税人页不同
            if (this.loginInfo.qylxType == QylxType.xgm)
            {
                url = "https://etax.guangxi.chinatax.gov.cn/guangxi_wssb/nssb/zzszsbAction!getSbdata.do?sid=" + (Guid.NewGuid().ToString() + DateTime.Now.Ticks);
                // The flag value is the enum member name as given by ToString.
                postdata += "&zzsxgmslbz=" + this.loginInfo.qylxType.ToString();
            }
            // Only the electronic declare type sends DzSb; every other value falls to ZxSb.
            if (this.loginInfo.declareType == DeclareNature.elec)
            {
                postdata += "&checkSbfs=DzSb";
            }
            else
            {
                postdata += "&checkSbfs=ZxSb";
            }
            var result = this.httpHelper.PostHttpResultString(url, postdata, this.getLoginCookie());
            return result;
        }
        #endregion
    }
}
