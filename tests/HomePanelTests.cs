using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Aisino.Framework.Dao;
using FiscalTax.Application.DTO;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Controls.Miniblink;
using FiscalTax.Infrastructure.Conns;
using FiscalTax.MyIndex;
using Microsoft.Win32;
using Xunit;
using static Enterprise.Tests.HomeTests;

namespace Enterprise.Tests
{
    /// <summary> The home window's panels: notices and hot news from the platform service, and the device state. </summary>
    [Collection("UI")]
    public class HomePanelTests : IDisposable
    {
        private const string KprjKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\jsph.exe";
        private readonly string _db = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public HomePanelTests()
        {
            SQLConfig.ConnectionString = "Data Source=" + _db;
            GlobalParameters.TaxNo = "";
            GlobalParameters.user = null;
        }

        public void Dispose()
        {
            File.Delete(_db);
        }

        private static IDisposable StartService()
        {
            return global::PlatformService.PlatformService.Start("http://127.0.0.1:8094/api/");
        }

        /// <summary> The notice head shown in row n, from the top. </summary>
        private static string Item(Control home, int n)
        {
            return Row(home, n).Controls[0].Text;
        }

        private static Control Row(Control home, int n)
        {
            return home.Controls.Find("policyInfoItem1", true).Single().Parent.Controls[n - 1];
        }

        private static string BrowserUrl(Form f)
        {
            return f.Controls.OfType<MiniBlinkBrowser>().Single().Url;
        }

        [Fact]
        public void NoticesReplaceTheStoredOnesAndShowStickyFirst()
        {
            new PlatformPolicyStateRepository().Insert(new PLATFORM_POLICYSTATE { SID = "OLD1", HEAD = "旧公告", BGTIME = "2025-01-01 00:00:00" });
            using (StartService())
                RunHome(home =>
                {
                    WaitFor(() => Item(home, 1) != "");
                    Assert.Equal("[置顶] 关于延长2026年12月纳税申报期限的通知", Item(home, 1));
                    Assert.Equal("增值税小规模纳税人减免政策问答", Item(home, 2));
                    Assert.Equal("年末开票软件升级公告", Item(home, 6));
                });
            Assert.Equal(new[] { "N0001", "N0002", "N0003", "N0004", "N0005", "N0006" }, new PlatformPolicyStateRepository().GetAll().Select(p => p.SID).OrderBy(s => s));
        }

        [Fact]
        public void ClickedNoticeAndHotNewsOpenTheirDetail()
        {
            var opened = new List<string>();
            using (StartService())
                RunHome(home =>
                {
                    Label hot = (Label)home.Controls.Find("labelHotInfo", true).Single();
                    WaitFor(() => Item(home, 3) != "" && "N0001".Equals(hot.Tag));
                    Assert.Equal("关于延长2026年12月纳税申报期限的通知", hot.Text);

                    Control head = Row(home, 3).Controls[0];
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(head, new object[] { EventArgs.Empty });
                    WaitFor(() => opened.Count == 1);
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(hot, new object[] { EventArgs.Empty });
                    WaitFor(() => opened.Count == 2);
                }, f => opened.Add(BrowserUrl(f)));
            Assert.Equal(new[] { "https://notice.example/N0003.html", "https://notice.example/N0001.html" }, opened);
        }

        [Fact]
        public void StoredNoticesStayWhenTheServiceDoesNotAnswer()
        {
            var repository = new PlatformPolicyStateRepository();
            for (int i = 1; i <= 6; i++)
                repository.Insert(new PLATFORM_POLICYSTATE { SID = "S" + i, HEAD = "存储的公告" + i, BGTIME = "2026-11-0" + i + " 00:00:00", STICK = "0" });
            RunHome(home =>
            {
                WaitFor(() => Item(home, 1) != "");
                Assert.Equal("存储的公告6", Item(home, 1));
                Control hotInfo = home.Controls.Find("labelHotInfo", true).Single();
                Assert.Equal("--", hotInfo.Text);
                // Clicking the headline before any hot news has come does nothing.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(hotInfo, new object[] { EventArgs.Empty });
            });
            Assert.Equal(6, repository.GetAll().Count);
        }

        [Fact]
        public void DeviceStateIsReadFromTheInvoicingSoftwareLog()
        {
            string main = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string log = Path.Combine(main, "91370900TEST0001X.0", "Log", "Log.log");
            Directory.CreateDirectory(Path.GetDirectoryName(log));
            string month = DateTime.Now.ToString("yyyy-MM");
            string nextMonth = DateTime.Now.AddMonths(1).ToString("yyyy-MM-15");
            File.WriteAllText(log, month + "-02 09:00:00 抄报成功\r\n" + month + "-02 09:01:00 清卡判断条件：普票锁死期】：" + nextMonth + "\r\n", Encoding.GetEncoding("gb2312"));
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KprjKey))
            {
                key.SetValue("Path", main);
                key.SetValue("Version", "3.0.1");
            }
            GlobalParameters.TaxNo = "91370900TEST0001X";
            GlobalParameters.ExtNo = 0;
            try
            {
                RunHome(home =>
                {
                    Func<string, string> text = name => home.Controls.Find(name, true).Single().Text;
                    Assert.Equal("3.0.1", text("versionValue"));
                    Assert.Equal("抄报成功", text("label_sbvalue"));
                    Assert.Equal("已清卡", text("label_qingkavalue"));
                });
                // A lock date in this month means the card was not cleared, and the panel says why.
                File.WriteAllText(log, month + "-02 09:01:00 清卡判断条件：普票锁死期】：" + month + "-15\r\n", Encoding.GetEncoding("gb2312"));
                RunHome(home =>
                {
                    Func<string, string> text = name => home.Controls.Find(name, true).Single().Text;
                    Assert.Equal("未清卡", text("label_qingkavalue"));
                    Assert.Equal("清卡失败：普票 锁死期为" + month + "-15", text("label_qingkaDesvalue"));
                });
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(KprjKey, false);
                Directory.Delete(main, true);
            }
        }

        [Fact]
        public void SalesBoxShowsThisMonthsSalesInvoicesOfTheTaxpayer()
        {
            using (var connection = new SQLiteConnection(BaseDAOFactory.GetConnString(1)))
            {
                connection.Open();
                BaseDAOFactory.GetBaseDAOSQLite().querySQLDataTable("select 1 from FPXX");
                new SQLiteCommand("delete from FPXX", connection).ExecuteNonQuery();
                string today = DateTime.Today.ToString("yyyy-MM-dd 09:30:00"), lastMonth = DateTime.Today.AddMonths(-1).ToString("yyyy-MM-dd 09:30:00");
                foreach (var (xfsh, kprq, hjje) in new[] { ("91370900TEST0001X", today, 100.5), ("91370900TEST0001X", today, 200.0), ("91370900TEST0001X", lastMonth, 50.0), ("91370900OTHER000X", today, 70.0) })
                {
                    var fp = new SQLiteCommand("insert into FPXX(FPDM,FPHM,KPJH,XFSH,KPRQ,HJJE,HJSE) values('3300','1',0,:xfsh,:kprq,:hjje,:hjse)", connection);
                    fp.Parameters.AddRange(new[] { new SQLiteParameter("xfsh", xfsh), new SQLiteParameter("kprq", kprq), new SQLiteParameter("hjje", hjje), new SQLiteParameter("hjse", hjje * 0.13) });
                    fp.ExecuteNonQuery();
                }
            }
            GlobalParameters.TaxNo = "91370900TEST0001X";
            GlobalParameters.CusName = "测试企业";
            RunHome(home =>
            {
                // 发票统计, then the prompt's 确定.
                Control box = home.Controls.Find("InfoBox", true).Single(), body = box.Controls["panelBody"];
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box.Controls.Find("btnSaleData", true).Single(), new object[] { EventArgs.Empty });
                body.Controls.OfType<SalesDataPromptFrm>().Single().Controls.OfType<Button>().Single(b => b.Text == "确定").PerformClick();
                Label figures = body.Controls.OfType<SalesDataFrm>().Single().Controls.OfType<Label>().Single();
                Assert.Equal("测试企业\n91370900TEST0001X\n\n本月销项发票：2 张\n金额：300.50　税额：39.07", figures.Text);
            });
        }
    }
}
