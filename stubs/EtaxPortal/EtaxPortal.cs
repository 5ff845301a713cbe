/*
 * Stand-in for the e-tax bureau portal (电子税务局) that the main program's login check and 014's
 * fillers call at the setting dzswjUrl. It holds the taxpayers of taxpayers.json (tax number,
 * password, name, the surcharge form's fields "cjs", the VAT figures "vat") and answers:
 *   /login, ...Passport.action      form nsrsbh + pwd|password: a session cookie, or 401
 *   /loginTypeCheck, /checkLogin    JSON {code, msg, data} of the password check
 *   .../loginIndex                  the login page that the e-tax bureau window opens
 *   ...SbscIndex.action             the surcharge form of the logged-in taxpayer as <input>s
 *   ...CjsZzsSbscAction.action      saves the posted surcharge form
 *   ...CjsZzsSbscResultAction.action declares what was saved
 *   ...StateUserMainAction.action, ...UserOperatorAction.action   the declaration state (also
 *                                   by the posted nsrsbh without a session)
 *   ...hasLogged.do, ...max30min.do, ...getSbdata.do (GET: the VAT figures; POST: the page check)
 * Any other request, or one without a valid session cookie, gets 401.
 * Forms are read with WebUtility: in Mono, System.Web's HttpUtility replaces the process's
 * configuration, and the stand-in may run inside a test process.
 * Start: mono EtaxPortal.exe [prefix], default http://127.0.0.1:8093/.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace EtaxPortal
{
    public class EtaxPortal : Stubs.LocalService
    {
        private readonly JArray taxpayers;
        private readonly ConcurrentDictionary<string, JObject> sessions = new ConcurrentDictionary<string, JObject>();

        public EtaxPortal(string prefix, JArray taxpayers) : base(prefix)
        {
            this.taxpayers = taxpayers;
        }

        public static void Main(string[] args)
        {
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "taxpayers.json");
            using (new EtaxPortal(args.Length > 0 ? args[0] : "http://127.0.0.1:8093/", JArray.Parse(File.ReadAllText(data))))
            {
                Console.WriteLine("e-tax portal stand-in listening; Enter stops it.");
                Console.ReadLine();
            }
        }

        protected override string Answer(HttpListenerContext context, string body, out string contentType)
        {
            contentType = "text/html; charset=utf-8";
            NameValueCollection form = new NameValueCollection();
            foreach (string[] pair in body.Split('&').Where(p => p.Length > 0).Select(p => p.Split(new[] { '=' }, 2)))
                form.Add(WebUtility.UrlDecode(pair[0]), pair.Length > 1 ? WebUtility.UrlDecode(pair[1]) : "");
            return Answer(context, form, ref contentType);
        }

        private JObject Find(string nsrsbh, string pwd)
        {
            return taxpayers.OfType<JObject>().FirstOrDefault(t => (string)t["nsrsbh"] == nsrsbh && (string)t["pwd"] == pwd);
        }

        private string Answer(HttpListenerContext context, NameValueCollection form, ref string contentType)
        {
            string path = context.Request.Url.AbsolutePath;
            if (path.EndsWith("/login") || path.EndsWith("Passport.action"))
            {
                JObject taxpayer = Find(form["nsrsbh"], form["pwd"] ?? form["password"]);
                if (taxpayer == null)
                    return Refuse(context, "纳税人识别号或密码错误");
                string token = Guid.NewGuid().ToString("N");
                sessions[token] = taxpayer;
                context.Response.AppendHeader("Set-Cookie", "JSESSIONID=" + token + "; path=/");
                return "登录成功：" + taxpayer["nsrmc"];
            }
            if (path.EndsWith("/loginTypeCheck") || path.EndsWith("/checkLogin"))
            {
                contentType = "application/json; charset=utf-8";
                bool ok = Find(form["nsrsbh"], form["mmxx"] ?? form["pwd"]) != null;
                return new JObject { ["code"] = ok || path.EndsWith("/checkLogin") ? "1" : "0", ["msg"] = ok ? "登录校验通过" : "纳税人识别号或密码错误", ["data"] = ok ? "True" : "False" }.ToString();
            }
            if (path.EndsWith("/loginIndex"))
                return "<html><head><title>电子税务局</title></head><body><form action=\"/login\" method=\"post\"><input name=\"nsrsbh\"/><input name=\"pwd\" type=\"password\"/></form></body></html>";
            JObject session;
            Cookie cookie = context.Request.Cookies["JSESSIONID"];
            bool state = path.EndsWith("StateUserMainAction.action") || path.EndsWith("UserOperatorAction.action");
            if (cookie == null || !sessions.TryGetValue(cookie.Value, out session))
                session = state ? taxpayers.OfType<JObject>().FirstOrDefault(t => (string)t["nsrsbh"] == form["nsrsbh"]) : null;
            if (session == null)
                return Refuse(context, "未登录或登录已超时");
            if (path.EndsWith("SbscIndex.action"))
                return "<form>" + string.Concat(((JObject)session["cjs"]).Properties().Select(p => "<input name=\"" + p.Name + "\" value=\"" + WebUtility.HtmlEncode((string)p.Value) + "\"/>")) + "</form>";
            if (path.EndsWith("CjsZzsSbscAction.action"))
            {
                session["saved"] = JObject.FromObject(form.AllKeys.Where(k => k != null).ToDictionary(k => k, k => form[k]));
                return "保存成功：计税依据 " + form["T_SBB['ZE']"] + "，应补（退）税额 " + form["T_SBB['BQYBTSE']"];
            }
            if (path.EndsWith("CjsZzsSbscResultAction.action"))
            {
                if (session["saved"] == null)
                    return "请先保存申报表";
                session["declared"] = Regex.Match(form["JKXX"] ?? "", "<BQYBSE>(.*?)</BQYBSE>").Groups[1].Value;
                return "申报成功";
            }
            if (state)
                return session["declared"] != null ? "已申报，应补（退）税额 " + session["declared"] : session["saved"] != null ? "已保存" : "未申报";
            if (path.EndsWith("hasLogged.do"))
                return "true";
            if (path.EndsWith("max30min.do"))
                return "ok";
            if (path.EndsWith("getSbdata.do"))
            {
                contentType = "application/json; charset=utf-8";
                JObject vat = (JObject)session["vat"];
                if (context.Request.HttpMethod != "POST")
                    return vat.ToString();
                bool match = form["gdslxDm"] == (string)vat["gdslxDm"] && form["swjgzzjgDm"] == (string)vat["swjgzzjgDm"];
                return new JObject { ["result"] = match ? "ok" : "error", ["checkSbfs"] = form["checkSbfs"], ["zzsxgmslbz"] = form["zzsxgmslbz"] }.ToString();
            }
            return Refuse(context, "无此页面");
        }

        private static string Refuse(HttpListenerContext context, string message)
        {
            context.Response.StatusCode = 401;
            return message;
        }
    }
}
