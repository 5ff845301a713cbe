/*
 * Stand-in for the platform's web interface that the main program's home window asks (setting
 * apiUrl): POST {prefix}getNotifyListByNoPage answers every notice it holds (notices.json, newest
 * first) and POST {prefix}getNotifyDetail answers the content_url of the notice with that id. Each
 * request is signed as the callers sign it: MD5 of "{id or uuid}|{timestamp}|{method}|{key}", in
 * lowercase hex, with a key it knows; a wrong sign or an unknown id answers code 0.
 * The goods and customer backups: POST saveUploadKprjSpxx / saveUploadKprjKhxx {sh, fjh, type, memo,
 * data: "{COUNT, DATA}"} keeps a backup; getKprjSpxxList {code, extno, timestamp, signature} lists
 * the backups of that tax number and machine, newest first; downKprjSpxx {id, timestamp, signature}
 * answers a backup's rows. These two are signed with MD5 of "{code}|{extno}|{timestamp}|{method}|{key}"
 * and "{id}|{timestamp}|{method}|{key}".
 * The customers: POST getCustomer {taxcode, noncestr, timestamp, sign} answers the customers it holds
 * (customers.json) with that tax number, signed with MD5 of "{taxcode}|{timestamp}|{method}|{key}".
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
        private readonly List<JObject> _backups = new List<JObject>();
        public List<JObject> Customers = new List<JObject>();

        public PlatformService(string prefix, List<JObject> notices, params string[] keys) : base(prefix)
        {
            _notices = notices;
            _keys = keys;
        }

        protected override string Answer(HttpListenerContext context, string body, out string contentType)
        {
            HttpListenerRequest request = context.Request;
            contentType = "application/json; charset=utf-8";
            return JsonConvert.SerializeObject(Answer(request.Url.Segments.Last(), JObject.Parse(body)));
        }

        private object Answer(string method, JObject request)
        {
            if (method == "saveUploadKprjSpxx" || method == "saveUploadKprjKhxx")
            {
                JObject data = string.IsNullOrEmpty((string)request["data"]) ? null : JObject.Parse((string)request["data"]);
                if (data == null || (int)data["COUNT"] == 0)
                    return new { code = 0, msg = "没有备份数据" };
                lock (_backups)
                    _backups.Add(new JObject { ["id"] = Guid.NewGuid().ToString("N"), ["taxcode"] = request["sh"], ["fjh"] = request["fjh"], ["type"] = request["type"], ["Memo"] = request["memo"],
                        ["createtime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ["datasize"] = data["COUNT"], ["method"] = method, ["rows"] = data["DATA"] });
                return new { code = 1, msg = "备份成功" };
            }
            if (method == "getKprjSpxxList" || method == "downKprjSpxx")
            {
                string signed = method == "getKprjSpxxList" ? request["code"] + "|" + request["extno"] : (string)request["id"];
                if (!_keys.Any(key => Md5(signed + "|" + request["timestamp"] + "|" + method + "|" + key) == (string)request["signature"]))
                    return new { code = "0", msg = "签名错误" };
                lock (_backups)
                {
                    List<JObject> goods = _backups.Where(b => (string)b["method"] == "saveUploadKprjSpxx").ToList();
                    if (method == "getKprjSpxxList")
                        return new { code = "1", data = goods.Where(b => (string)b["taxcode"] == (string)request["code"] && (string)b["fjh"] == (string)request["extno"])
                            .Select(b => new JObject(b.Properties().Where(p => p.Name != "rows" && p.Name != "method"))).Reverse() };
                    JObject backup = goods.FirstOrDefault(b => (string)b["id"] == (string)request["id"]);
                    return backup == null ? (object)new { code = "0", msg = "无此备份" } : new { code = "1", data = backup["rows"] };
                }
            }
            string id = (string)(request["id"] ?? request["uuid"] ?? request["taxcode"]);
            string text = id + "|" + request["timestamp"] + "|" + method + "|";
            if (!_keys.Any(key => Md5(text + key) == (string)request["sign"]))
                return new { code = 0, msg = "签名错误" };
            if (method == "getNotifyListByNoPage")
                return new { code = 1, data = _notices.OrderByDescending(n => (string)n["bgtime"]) };
            if (method == "getCustomer")
                return new { code = 1, data = Customers.Where(c => (string)c["TaxNo"] == id) };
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

        /// <summary> The stand-in on prefix with the notices and customers beside it, for the keys its callers sign with. </summary>
        public static PlatformService Start(string prefix)
        {
            var notices = JsonConvert.DeserializeObject<List<JObject>>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "notices.json")));
            var customers = JsonConvert.DeserializeObject<List<JObject>>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "customers.json")));
            return new PlatformService(prefix, notices, "YOUR_SIGN_SECRET", "YOUR_SIGN_SALT", "SIGNING_KEY_PLACEHOLDER", "YOUR_SIGN_KEY") { Customers = customers };
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8094/api/";
            using (Start(prefix))
            {
                Console.WriteLine("Platform service stand-in on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
