using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace FiscalTax.Framework
{
    /// <summary>
    /// 平台接口：以 JSON POST 到设置 apiUrl 所指的服务，方法名接在地址之后。
    /// </summary>
    public static class HttpHelper
    {
        public static string Post(string method, string json)
        {
            return PostJson(ConfigHelper.GetValueByIni("apiUrl").TrimEnd('/') + "/" + method, json);
        }

        internal static string PostJson(string url, string json)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json;charset=utf-8";
            request.Timeout = 30000;
            byte[] body = Encoding.UTF8.GetBytes(json ?? "");
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }

    /// <summary>
    /// 业务服务：以 JSON POST 到设置 serviceUrl 下的模块（或完整地址），并把应答反序列化。
    /// </summary>
    public static class TAreaHttpClient
    {
        public static T HttpPost<T>(string moduleOrUrl, string json)
        {
            string url = moduleOrUrl.StartsWith("http", StringComparison.OrdinalIgnoreCase)
                ? moduleOrUrl
                : ConfigHelper.GetValueByIni("serviceUrl").TrimEnd('/') + "/fiscaltax/" + moduleOrUrl;
            return JsonConvert.DeserializeObject<T>(HttpHelper.PostJson(url, json));
        }

        public static T HttpPost2<T>(string moduleOrUrl, string json)
        {
            return HttpPost<T>(moduleOrUrl, json);
        }
    }
}
