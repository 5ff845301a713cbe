using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 电子税务局的 HTTP 请求：HttpItem 描述一次请求，HttpResult 为其返回。
    /// 设置 dzswjUrl 给出电子税务局地址时，请求改发往该地址（保留路径与查询），否则发往代码所写的地址。
    /// </summary>
    public class HttpHelper
    {
        /// <summary> 最近一次请求的地址 </summary>
        public static string tempUrl = BaseUrlInterface.WebsitDomain;

        /// <summary> 请求未指定编码且返回未声明字符集时，按此编码读取返回 </summary>
        public static Encoding ResponseCharacterSet = Encoding.UTF8;

        /// <summary> 电子税务局地址（设置 dzswjUrl），为空时按代码所写的地址 </summary>
        public static string PortalAddress = ConfigurationManager.AppSettings["dzswjUrl"];

        public static string PortalUrl(string url)
        {
            return string.IsNullOrEmpty(PortalAddress) ? url : PortalAddress.TrimEnd('/') + new Uri(url).PathAndQuery;
        }

        public HttpResult GetHtml(HttpItem item)
        {
            tempUrl = PortalUrl(item.URL);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(tempUrl);
            request.Method = item.Method.ToUpper();
            request.ContentType = item.ContentType;
            request.UserAgent = item.UserAgent;
            request.Timeout = item.Timeout;
            request.KeepAlive = item.KeepAlive;
            request.Headers.Add(item.Header);
            request.CookieContainer = new CookieContainer();
            if (item.CookieCollection != null)
                request.CookieContainer.Add(request.RequestUri, item.CookieCollection);
            if (!string.IsNullOrEmpty(item.Cookie))
                request.CookieContainer.SetCookies(request.RequestUri, item.Cookie);
            HttpResult result = new HttpResult();
            try
            {
                if (request.Method == "POST" && item.Postdata != null)
                {
                    byte[] body = (item.Encoding ?? Encoding.UTF8).GetBytes(item.Postdata);
                    request.ContentLength = body.Length;
                    using (Stream stream = request.GetRequestStream())
                        stream.Write(body, 0, body.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    Read(response, item, result);
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response)
            {
                Read(response, item, result);
            }
            catch (WebException ex)
            {
                result.Html = ex.Message;
            }
            return result;
        }

        private static void Read(HttpWebResponse response, HttpItem item, HttpResult result)
        {
            result.StatusCode = response.StatusCode;
            result.CookieCollection = response.Cookies;
            result.Cookie = response.Headers[HttpResponseHeader.SetCookie] ?? "";
            Encoding encoding = item.Encoding;
            if (encoding == null && !string.IsNullOrEmpty(response.CharacterSet))
                encoding = Encoding.GetEncoding(response.CharacterSet);
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding ?? ResponseCharacterSet))
                result.Html = reader.ReadToEnd();
        }

        /// <summary>
        /// 表单数据：键值按 URL 编码后以 &amp; 连接（WebUtility：Mono 的 HttpUtility 会换掉程序的配置）
        /// </summary>
        public string GetPostData(Dictionary<string, string> data)
        {
            return string.Join("&", data.Select(p => WebUtility.UrlEncode(p.Key) + "=" + WebUtility.UrlEncode(p.Value)));
        }

        /// <summary> 登录电子税务局，返回登录后的 Cookie；被拒绝时抛出其返回的信息 </summary>
        public string Login(string nsrsbh, string pwd, string callType)
        {
            HttpResult result = GetHtml(new HttpItem
            {
                URL = BaseUrlInterface.WebsitDomain + "/login",
                Method = "POST",
                ContentType = "application/x-www-form-urlencoded",
                Postdata = GetPostData(new Dictionary<string, string> { { "nsrsbh", nsrsbh }, { "pwd", pwd }, { "callType", callType } })
            });
            if (result.StatusCode != HttpStatusCode.OK || result.Cookie == "")
                throw new Exception(result.Html);
            return result.Cookie;
        }

        public string GetHttpResultString(string url, string cookie, Encoding encoding = null)
        {
            return GetHtml(new HttpItem { URL = url, Cookie = cookie, Encoding = encoding }).Html;
        }

        public string PostHttpResultString(string url, string data, string cookie)
        {
            return GetHtml(new HttpItem { URL = url, Method = "POST", ContentType = "application/x-www-form-urlencoded", Postdata = data, Cookie = cookie }).Html;
        }
    }

    public class HttpItem
    {
        public string URL { get; set; }
        public string Method { get; set; } = "GET";
        public string ContentType { get; set; }
        public string UserAgent { get; set; }
        public string Cookie { get; set; }
        public CookieCollection CookieCollection { get; set; }
        public string Postdata { get; set; }
        /// <summary> 提交与读取返回所用的编码；为空时提交用 UTF-8，读取按返回的字符集 </summary>
        public Encoding Encoding { get; set; }
        public int Timeout { get; set; } = 100000;
        public bool KeepAlive { get; set; } = true;
        public WebHeaderCollection Header { get; set; } = new WebHeaderCollection();
        public ResultType ResultType { get; set; }
    }

    public class HttpResult
    {
        public string Html { get; set; }
        /// <summary> 返回的 Set-Cookie，没有时为空串 </summary>
        public string Cookie { get; set; } = "";
        public CookieCollection CookieCollection { get; set; }
        public HttpStatusCode StatusCode { get; set; }
    }
}
