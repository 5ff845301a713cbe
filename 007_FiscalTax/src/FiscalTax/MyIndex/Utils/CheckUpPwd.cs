/*
 * Checks taxpayer logins against the online tax bureau and opens its new portal. CheckLogin uses
 * the old check: a response code of "1" only means the call worked, and the boolean carried in obj
 * decides the login. NewCheckLogin turns the new check's code into a flag of "1" or "4" and
 * returns it in a CheckResutl together with the raw code and message. The methods share no state.
 */
using System;
using System.Windows.Forms;
using FiscalTax.Framework;
using DRALEMEX.Bszs;

namespace FiscalTax.MyIndex.Utils
{
   public class CheckUpPwd
   {
        //旧版登陆
        public static bool CheckLogin(String sh,string password,string loginWay, out string errMsg)
        {
            errMsg = "";
            BsptHelper _bsptHelper = new BsptHelper();
            // errMsg stays empty whenever the login passes.
            Result checkLoginResult = _bsptHelper.CheckLoginDzswj(sh, password, loginWay); 
            if (checkLoginResult.Code.Equals("1"))
            {
                // bool.Parse accepts only "True" or "False" in any letter case and throws on any
                // other text in obj.
                bool flag = bool.Parse(checkLoginResult.obj.ToString());
                if (!flag)
                {
                    errMsg = checkLoginResult.Msg;
                }

                return flag;
            }
            else
            {
                // Any code other than "1" counts as a failed login.
                errMsg = checkLoginResult.Msg+"未知错误";
                return false;
            }
        }
       /// <summary>
       /// 电子税务局新版登录验证
       /// </summary>
       /// <param name="sh">账户</param>
       /// <param name="sfxx">身份信息</param>
       /// <param name="mmxx">密码信息</param>
       /// <returns>返回新版登录验证结果</returns>
       public static CheckResutl NewCheckLogin(string sh, string sfxx, string mmxx)
       {
           Result rs = DzswjLoginHelper.DzswjNewLoginTypeCheck(sh, sfxx, mmxx);
           // Flag is "1" only when the code is "1"; every other code, for example "0", gives "4".
           string flag = "1";
           if (rs.Code == "1")
           {
               flag = "1";
           }
           else
           {
               flag = "4";
           }
           // Callers get the raw code in code and the mapped flag in obj.
           return new CheckResutl {code = rs.Code, obj = flag, msg = rs.Msg};
       }

        /// <summary>
        /// 加载电子税务局新版
        /// </summary>
        /// <param name="mc"></param>
        /// <param name="sh"></param>
        /// <param name="url"></param>
        /// <param name="dirtype"></param>
        public static void OpenDzswjNew(string mc,string sh, string url,string dirtype = "homepage")
        {
            // dirtype is "homepage" unless the caller passes another value.
            new Bspt_MainNew(mc, sh, url,dirtype).ShowDialog();
        }

        #region 请求返回结果类

        public class CheckResutl
        {
            public String code { get; set; }
            public Object obj { get; set; }
            public String msg { get; set; }
        }
        #endregion
    }
}
