using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 电子税务局登录校验：经 HttpHelper 向设置 dzswjUrl 所指的电子税务局提交表单，返回其 code（"1" 通过，"0" 拒绝）与 msg；
    /// 无法访问时 code 为 "-1"。
    /// </summary>
    public static class DzswjLoginHelper
    {
        public static Result DzswjNewLoginTypeCheck(string sh, string sfxx, string mmxx)
        {
            return Post("loginTypeCheck", new Dictionary<string, string> { { "nsrsbh", sh }, { "sfxx", sfxx }, { "mmxx", mmxx } });
        }

        internal static Result Post(string method, Dictionary<string, string> form)
        {
            try
            {
                HttpHelper http = new HttpHelper();
                HttpResult result = http.GetHtml(new HttpItem
                {
                    URL = BaseUrlInterface.WebsitDomain + "/" + method,
                    Method = "POST",
                    ContentType = "application/x-www-form-urlencoded",
                    Postdata = http.GetPostData(form)
                });
                JObject json = JObject.Parse(result.Html);
                return new Result { Code = (string)json["code"], Msg = (string)json["msg"], Data = (string)json["data"] };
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
            return DzswjLoginHelper.Post("checkLogin", new Dictionary<string, string> { { "nsrsbh", sh }, { "pwd", pwd }, { "loginWay", loginWay } });
        }
    }
}
