/*
 * Stand-in for the platform's web interface that the main program's home window asks (setting
 * apiUrl): POST {prefix}getNotifyListByNoPage answers every notice it holds (notices.json, newest
 * first) and POST {prefix}getNotifyDetail answers the content_url of the notice with that id. Each
 * request is signed as the callers sign it: MD5 of "{id or uuid}|{timestamp}|{method}|{key}", in
 * lowercase hex, with a key it knows; a wrong sign or an unknown id answers code 0.
 * Start: mono PlatformService.exe [prefix], default http://127.0.0.1:8094/api/.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PlatformService
{
    public class PlatformService : Stubs.LocalService
    {
        private readonly List<JObject> _notices;
        private readonly string[] _keys;

        public PlatformService(string prefix, List<JObject> notices, params string[] keys) : base(prefix)
        {
            _notices = notices;
            _keys = keys;
        }

        protected override string Answer(HttpListenerRequest request, string body, out string contentType)
        {
            contentType = "application/json; charset=utf-8";
            return JsonConvert.SerializeObject(Answer(request.Url.Segments.Last(), JObject.Parse(body)));
        }

        private object Answer(string method, JObject request)
        {
            string id = (string)(request["id"] ?? request["uuid"]);
            string text = id + "|" + request["timestamp"] + "|" + method + "|";
            if (!_keys.Any(key => Md5(text + key) == (string)request["sign"]))
                return new { code = 0, msg = "签名错误" };
            if (method == "getNotifyListByNoPage")
                return new { code = 1, data = _notices.OrderByDescending(n => (string)n["bgtime"]) };
            JObject notice = _notices.FirstOrDefault(n => (string)n["id"] == id);
            if (method == "getNotifyDetail" && notice != null)
                return new { code = 1, content_url = (string)notice["content_url"] };
            return new { code = 0, msg = "无此内容" };
        }

        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8094/api/";
            var notices = JsonConvert.DeserializeObject<List<JObject>>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "notices.json")));
            using (new PlatformService(prefix, notices, "YOUR_SIGN_SECRET", "YOUR_SIGN_SALT"))
            {
                Console.WriteLine("Platform service stand-in on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
