using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using DRALEMEX.Bszs;
using DRALEMEX.Bszs.Utils;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary> 014's fillers against the e-tax portal stand-in (stubs/EtaxPortal). </summary>
    public class PortalTests
    {
        private const string Nsrsbh = "91450100MA5K000001";
        private const string Name = "南宁示例商贸有限公司";

        internal static EtaxPortal.EtaxPortal StartPortal()
        {
            HttpHelper.PortalAddress = "http://127.0.0.1:8097";
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "taxpayers.json");
            return new EtaxPortal.EtaxPortal("http://127.0.0.1:8097/", JArray.Parse(File.ReadAllText(data)));
        }

        private static void SeedFilings()
        {
            DbHelperSQLite db = Program.dbHelperSQLite;
            db.Execute("DELETE FROM SBXX WHERE LOGIN_NAME = @name", new SQLiteParameter("@name", Name));
            db.Execute("INSERT OR REPLACE INTO SMALL_TAXPAYER VALUES (@name, '100000')", new SQLiteParameter("@name", Name));
            foreach (string[] row in new[] { new[] { "2026-11-01", "2026-11-30", "400000" }, new[] { "2025-11-01", "2025-11-30", "200000" } })
                db.Execute("INSERT INTO SBXX VALUES (@name, @q, @z, '2026-11', '0.015', @sbde, '6000', '0', '', '0')",
                    new SQLiteParameter("@name", Name), new SQLiteParameter("@q", row[0]), new SQLiteParameter("@z", row[1]), new SQLiteParameter("@sbde", row[2]));
        }

        [Fact]
        public void SurchargeFillerComputesSavesAndDeclaresAndReportsARefusedLogin()
        {
            SeedFilings();
            using (StartPortal())
            {
                CjsDeclare info = new CjsDeclare { TaxpayerId = Nsrsbh, TaxpayerName = Name, LoginPwd = "123456", LoginName = Name, TargetYear = "2026-11", IsUseHyzc = "否" };
                CjsHttpFiller filler = new CjsHttpFiller();
                Assert.Equal("109708.33", filler.GetCjsTaxAmount(info));

                info.CjsTaxAmount = 109708.33m;
                Assert.StartsWith("保存成功：计税依据 109708.33", filler.CjsDeclare(info));
                Assert.Equal("已保存", filler.getCjsStateHomeHtml(info));

                string cookie = new HttpHelper().Login(Nsrsbh, "123456", "M");
                filler.ExecuteCjsSave(cookie, info);
                filler.ExecuteCjsDeclare(cookie);
                Assert.Equal("已申报，应补（退）税额 109708.33", filler.getCjsStateHomeHtml(info));

                info.LoginPwd = "wrong";
                Assert.Equal("未登录或登录已超时", new CjsHttpFiller().CjsDeclare(info));
                Exception refused = Assert.Throws<Exception>(() => new HttpHelper().Login(Nsrsbh, "wrong", "M"));
                Assert.Equal("纳税人识别号或密码错误", refused.Message);
            }
        }

        [Fact]
        public void SurchargeAmountIsZeroWithoutLastYearsFilings()
        {
            SeedFilings();
            Program.dbHelperSQLite.Execute("DELETE FROM SBXX WHERE SKKSRQQ LIKE '2025%'");
            CjsDeclare info = new CjsDeclare { LoginName = Name, TargetYear = "2026-11" };
            Assert.Equal("0", new CjsHttpFiller().GetCjsTaxAmount(info));
        }

        [Fact]
        public void VatFillerFillsTheConfirmPageOfTheLoggedInTaxpayer()
        {
            using (StartPortal())
            {
                LoginInfo login = new LoginInfo
                {
                    cookieString = new HttpHelper().Login(Nsrsbh, "123456", "M"),
                    gdslxDm = "1",
                    swjgzzjgDm = "14501000000",
                    qylxType = QylxType.xgm,
                    declareType = DeclareNature.elec
                };
                Dictionary<string, string> page = new VatFormFiller(login).GetNeededInformation();
                Assert.Equal("120000.00", (string)JObject.Parse(page["confirmPageHtml"])["xse"]);
                Assert.Equal("ok", page["confirmStateVIEWSTATE"]);
                JObject check = JObject.Parse(page["confirmStateHomeHtml"]);
                Assert.Equal("ok", (string)check["result"]);
                Assert.Equal("DzSb", (string)check["checkSbfs"]);
                Assert.Equal("xgm", (string)check["zzsxgmslbz"]);
            }
        }

        [Fact]
        public void HttpHelperSendsCookiesAndReadsTheDeclaredOrGivenEncoding()
        {
            HttpHelper.PortalAddress = null;
            using (HttpListener server = new HttpListener())
            {
                server.Prefixes.Add("http://127.0.0.1:8098/");
                server.Start();
                new Thread(() =>
                {
                    for (int i = 0; i < 3; i++)
                    {
                        HttpListenerContext context = server.GetContext();
                        Cookie sent = context.Request.Cookies["sid"];
                        string charset = context.Request.QueryString["charset"];
                        if (charset != null)
                            context.Response.ContentType = "text/html; charset=" + charset;
                        context.Response.AppendHeader("Set-Cookie", "sid=next; path=/");
                        byte[] body = Encoding.GetEncoding("GBK").GetBytes("税务局:" + (sent == null ? "none" : sent.Value));
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();

                HttpHelper http = new HttpHelper();
                HttpResult declared = http.GetHtml(new HttpItem { URL = "http://127.0.0.1:8098/a?charset=gbk", Cookie = "sid=first; path=/" });
                Assert.Equal("税务局:first", declared.Html);
                Assert.Equal("sid=next; path=/", declared.Cookie);
                Assert.Equal("next", declared.CookieCollection["sid"].Value);

                Assert.Equal("税务局:none", http.GetHttpResultString("http://127.0.0.1:8098/b", null, Encoding.GetEncoding("GBK")));
                Assert.NotEqual("税务局:none", http.GetHttpResultString("http://127.0.0.1:8098/c", null));
            }
        }
    }
}
