using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 电子税务局登录校验：向设置 dzswjUrl 所指的电子税务局提交表单，返回其 code（"1" 通过，"0" 拒绝）与 msg；
    /// 无法访问时 code 为 "-1"。
    /// </summary>
    public static class DzswjLoginHelper
    {
        public static Result DzswjNewLoginTypeCheck(string sh, string sfxx, string mmxx)
        {
            return Post("loginTypeCheck", new NameValueCollection { { "nsrsbh", sh }, { "sfxx", sfxx }, { "mmxx", mmxx } });
        }

        internal static Result Post(string method, NameValueCollection form)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    string url = ConfigurationManager.AppSettings["dzswjUrl"].TrimEnd('/') + "/" + method;
                    JObject json = JObject.Parse(Encoding.UTF8.GetString(client.UploadValues(url, form)));
                    return new Result { Code = (string)json["code"], Msg = (string)json["msg"], Data = (string)json["data"] };
                }
            }
            catch (Exception ex)
            {
                return new Result { Code = "-1", Msg = ex.Message };
            }
        }
    }

    /// <summary> 旧版电子税务局登录校验：code 为 "1" 时 data 为 "True" 或 "False" </summary>
    public class BsptHelper
    {
        public Result CheckLoginDzswj(string sh, string pwd, string loginWay)
        {
            return DzswjLoginHelper.Post("checkLogin", new NameValueCollection { { "nsrsbh", sh }, { "pwd", pwd }, { "loginWay", loginWay } });
        }
    }
}
