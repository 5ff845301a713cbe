using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FiscalTax.Application.DTO;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Controls.Miniblink;
using FiscalTax.Framework;
using FiscalTax.Infrastructure.Conns;
using FiscalTax.Infrastructure.EventBus;
using FiscalTax.MyIndex;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary> The main program's home window, driven through the functions its page calls. </summary>
    [Collection("UI")]
    public class HomeTests : IDisposable
    {
        private const long TaiAn = 141756757204900;
        private readonly string _db = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public HomeTests()
        {
            SQLConfig.ConnectionString = "Data Source=" + _db;
            GlobalParameters.TaxNo = "91370900TEST0001X";
            GlobalParameters.PlanType = "";
            GlobalParameters.splist = new List<GetSpinfoBack>();
            GlobalParameters.user = null;
        }

        public void Dispose()
        {
            File.Delete(_db);
        }

        /// <summary> Starts the program's database and home window on a UI thread, runs job once it is shown, and closes it. </summary>
        internal static void RunHome(Action<MyIndexFrm> job, Action<Form> dialog = null)
        {
            Exception error = null;
            Thread ui = new Thread(() =>
            {
                OpenDatabase();
                MyIndexFrm home = new MyIndexFrm();
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        dialog?.Invoke(f);
                        f.Close();
                    }
                };
                closer.Start();
                home.Shown += (s, e) =>
                {
                    try { job(home); } catch (Exception ex) { error = ex; }
                    closer.Stop();
                    home.Close();
                };
                System.Windows.Forms.Application.Run(home);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(60000));
            if (error != null)
                throw new Xunit.Sdk.XunitException(error.ToString());
        }

        /// <summary>
        /// Starts the home window as the started program has it (base directory with a separator,
        /// catalogue row id from AppBaseInfo.json when the database lacks it), runs job with it on
        /// the test thread, and closes it.
        /// </summary>
        internal static void RunHomeWithApp(string id, Action<MyIndexFrm> job)
        {
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            string appBase = setup.ApplicationBase;
            setup.ApplicationBase = appBase.TrimEnd('/') + "/";
            OpenDatabase();
            AppBaseRepository apps = new AppBaseRepository();
            if (apps.getApp(id) == null)
                apps.Insert(JSONhelper.ConvertToObject<List<APP_BASEINFO>>(File.ReadAllText(Path.Combine(appBase, "AppBaseInfo.json"))).Where(a => a.ID == id).ToList());
            // The home window is minimized, so that mostly the app's own window paints: libgdiplus
            // does not take two UI threads painting at once well.
            MyIndexFrm home = null;
            Thread ui = new Thread(() =>
            {
                home = new MyIndexFrm();
                home.Shown += (s, e) => home.WindowState = FormWindowState.Minimized;
                System.Windows.Forms.Application.Run(home);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            try
            {
                while (home == null || !home.IsHandleCreated)
                    Thread.Sleep(50);
                job(home);
            }
            finally
            {
                home?.Invoke((Action)(() => home.Close()));
                Assert.True(ui.Join(30000));
                setup.ApplicationBase = appBase;
            }
        }

        /// <summary> The first open form of type T whose window exists, waiting up to 30 s; null when none opens. </summary>
        internal static T WaitForForm<T>() where T : Form
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            T form = null;
            while (DateTime.Now < end && (form == null || !form.IsHandleCreated))
            {
                form = OpenForms<T>().Cast<T>().FirstOrDefault();
                Thread.Sleep(100);
            }
            return form;
        }

        internal static List<Form> OpenForms<T>()
        {
            return System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f is T).ToList();
        }

        [Fact]
        public void HomePageListsTheCatalogueAndAnAppOpensByItsType()
        {
            Assert.Single(BrowsersOpenedBy(() =>
            {
                Assert.Contains(Wke.Scripts, s => s.StartsWith("showItems(") && s.Contains("电子税务局") && !s.Contains("金税盘开票软件"));
                Wke.CallJsFunction("SubBtnItemClick", "2001");
            }));
        }

        [Fact]
        public void AdvertBannerOpensAPlatformApp()
        {
            Assert.Single(BrowsersOpenedBy(() => Wke.CallJsFunction("OpenPtApp", "2001")));
        }

        /// <summary> The browser windows (app type 4) that a call from the page opens in the home window; closed again. </summary>
        private static List<Form> BrowsersOpenedBy(Action call)
        {
            List<Form> opened = null;
            RunHome(home =>
            {
                call();
                opened = OpenForms<MiniblinkFrm>();
                opened.ForEach(f => f.Close());
            });
            return opened;
        }

        [Fact]
        public void AppOutsideThePlanShowsTheRefusal()
        {
            var dialogs = new List<string>();
            RunHome(home =>
            {
                GlobalParameters.areainfo = new APP_AREA { CITYID = TaiAn };
                GlobalParameters.PlanType = "B";
                Wke.CallJsFunction("SubBtnItemClick", "2001");
                Assert.Empty(OpenForms<MiniblinkFrm>());
            }, f => dialogs.Add(f.GetType().Name));
            Assert.Equal(new[] { "PromptFrm" }, dialogs);
        }

        [Fact]
        public void PlanRuleAllowsByAreaPlanBasicPlanAndProducts()
        {
            OpenDatabase();
            MethodInfo canUse = typeof(MyIndexFrm).GetMethod("CanUseApp", BindingFlags.NonPublic | BindingFlags.Instance);
            MyIndexFrm home = new MyIndexFrm();
            APP_BASEINFO app = new AppBaseRepository().getApp("2001");
            Func<bool> check = () => (bool)canUse.Invoke(home, new object[] { app });

            GlobalParameters.areainfo = new APP_AREA { CITYID = 1 };
            GlobalParameters.PlanType = "B";
            Assert.True(check());

            GlobalParameters.areainfo = new APP_AREA { CITYID = TaiAn };
            GlobalParameters.PlanType = "A";
            Assert.True(check());

            // Plan B: the basic plan's products (the one priced 0), and only for a signed-in user.
            GlobalParameters.PlanType = "B";
            Assert.False(check());
            GlobalParameters.splist = new List<GetSpinfoBack> { new GetSpinfoBack { ProductId = "P2", UnitPrice = 0, products = new List<products> { new products { proid = "2001" } } } };
            Assert.False(check());
            GlobalParameters.user = new PLATFORM_USER { PHONE = "13800000000" };
            Assert.True(check());

            // Another plan adds its own products to the basic plan's.
            GlobalParameters.splist = new List<GetSpinfoBack>
            {
                new GetSpinfoBack { ProductId = "P0", UnitPrice = 0, products = new List<products>() },
                new GetSpinfoBack { ProductId = "P9", UnitPrice = 99, products = new List<products> { new products { proid = "2001" } } }
            };
            GlobalParameters.PlanType = "P9";
            Assert.True(check());
            GlobalParameters.PlanType = "P8";
            Assert.False(check());

            // An app bought in the local basic plan table is always allowed.
            new PlatformBasicPlanRepository().Insert(new PLATFORM_BASICPLAN { APPID = "DZSWJ" });
            Assert.True(check());
        }

        /// <summary> Pumps the UI thread until done holds, at most 15 seconds. </summary>
        internal static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!done() && DateTime.Now < end)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(done());
        }

        internal static void OpenDatabase()
        {
            typeof(MyIndexFrm).Assembly.GetType("FiscalTax.Program").GetMethod("OpenDatabase", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        [Fact]
        public void OftenFunctionsChosenAreListedOnTheHomePage()
        {
            RunHome(home =>
            {
                Wke.CallJsFunction("OpenOftenFunction");
                Form frm = Assert.Single(OpenForms<FunctionAddFrm>());
                CheckedListBox list = frm.Controls.OfType<CheckedListBox>().Single();
                int course = list.Items.IndexOf("3001 财税课程");
                Assert.True(list.GetItemChecked(course));
                list.SetItemChecked(course, false);
                frm.Controls.OfType<Button>().Single().PerformClick();
                System.Windows.Forms.Application.DoEvents();
                Assert.Empty(OpenForms<FunctionAddFrm>());
                Assert.Equal(0, new AppBaseRepository().getApp("3001").ISVISIBLE);
                string shown = Wke.Scripts.Last(s => s.StartsWith("showItems("));
                Assert.Contains("电子税务局", shown);
                Assert.DoesNotContain("财税课程", shown);
            });
        }

        [Fact]
        public void MessagesFromThePageSetTheHotNewsOnce()
        {
            RunHome(home =>
            {
                GlobalParameters.user = new PLATFORM_USER { PHONE = "13800000000" };
                GlobalParameters.CurrentInfo = new List<CusInfoItem>();
                Wke.CallJsFunction("updateMsg", "{\"msgId\":\"m1\",\"msgContent\":\"本月申报截止日为15日\"}");
                Wke.CallJsFunction("updateMsg", "{\"msgId\":\"m1 \",\"msgContent\":\"本月申报截止日为15日\"}");
                Assert.Single(GlobalParameters.CurrentInfo);
                Label hot = (Label)home.Controls.Find("labelHotInfo", true).Single();
                Assert.Equal("本月申报截止日为15日", hot.Text);
                Assert.Equal("cusInfo", hot.Tag);
            });
        }

        private static bool Link(string script)
        {
            return script.StartsWith("broadcastMsg(") || script.StartsWith("initSpeech(");
        }

        [Fact]
        public void SocketStateChoosesReconnectOrBroadcastOnCustomerChange()
        {
            RunHome(home =>
            {
                GlobalParameters.user = new PLATFORM_USER { PHONE = "13800000000" };
                Wke.CallJsFunction("socketLinkSuccess");
                EventBus.Instance.Publish(new TEventEntity("changecusName", ""), (e, ok, ex) => { });
                Assert.StartsWith("broadcastMsg(", Wke.Scripts.Last(Link));
                Wke.CallJsFunction("socketLinkDisconnect");
                EventBus.Instance.Publish(new TEventEntity("changecusName", ""), (e, ok, ex) => { });
                Assert.StartsWith("initSpeech('ws://127.0.0.1:8090/socket?", Wke.Scripts.Last(Link));
            });
        }

        [Fact]
        public void QrCodeOpensOnlyWithATaxNumber()
        {
            var dialogs = new List<string>();
            RunHome(home =>
            {
                GlobalParameters.TaxNo = "";
                Wke.CallJsFunction("ShowQRCode");
                GlobalParameters.TaxNo = "91370900TEST0001X";
                Wke.CallJsFunction("ShowQRCode");
            }, f => dialogs.Add(f.Text));
            Assert.Equal(new[] { "二维码" }, dialogs);
        }
    }
}
