using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRALEMEX.Bszs;
using FiscalTax.Application;
using FiscalTax.Application.DTO;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Framework;
using FiscalTax.Infrastructure.Conns;
using FiscalTax.Infrastructure.EventBus;
using FiscalTax.MyIndex;
using FiscalTax.MyIndex.Utils;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary> 014 joined to the main program: the login check and the e-tax bureau windows. </summary>
    [Collection("UI")]
    public class EtaxWindowTests
    {
        private const string Nsrsbh = "91450100MA5K000001";

        private class ConfigRequests : IEventHandler<TEventEntity>
        {
            public readonly List<string> Seen = new List<string>();

            public void HandleEvent(TEventEntity entity)
            {
                if (entity.ActionName == "showConfigAdd")
                    Seen.Add(entity.Message);
            }
        }

        /// <summary> The window writes config/Startup.xml beside the running program, whose folder ships with it. </summary>
        private static void ProgramConfigFolder()
        {
            Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "config"));
        }

        [Fact]
        public void LoginCheckPassesRefusesOrFailsByThePortalsAnswer()
        {
            using (PortalTests.StartPortal())
            {
                CheckUpPwd.CheckResutl passed = CheckUpPwd.NewCheckLogin(Nsrsbh, "450100199001010011", "123456");
                Assert.Equal("1", passed.code);
                Assert.Equal("1", passed.obj);
                CheckUpPwd.CheckResutl refused = CheckUpPwd.NewCheckLogin(Nsrsbh, "450100199001010011", "wrong");
                Assert.Equal("0", refused.code);
                Assert.Equal("4", refused.obj);
                Assert.Equal("纳税人识别号或密码错误", refused.msg);
                string error;
                Assert.False(CheckUpPwd.CheckLogin(Nsrsbh, "wrong", "1", out error));
                Assert.Equal("纳税人识别号或密码错误", error);
            }
            // No portal: the check fails without an answer.
            Assert.Equal("4", CheckUpPwd.NewCheckLogin(Nsrsbh, "x", "123456").obj);
        }

        [Fact]
        public void SevenStringsPickThePasswordWindowAndOpenDzswjNewShowsTheNewPortal()
        {
            ProgramConfigFolder();
            ControlsTests.RunForm(() => (frm_Bspt_Main_New)Activator.CreateInstance(typeof(frm_Bspt_Main_New), new object[] { "示例", Nsrsbh, "123456", "1", "", "http://127.0.0.1:8097/loginIndex", "" }), window =>
            {
                LoginInfo login = (LoginInfo)typeof(frm_Bspt_Main_New).GetProperty("LoginInfo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                Assert.Equal("123456", login.LoginPwd);
                Assert.Equal("1", login.LoginType);
                Assert.Equal("", SaleInvoiceTests.Field<string>(window, "loginUrl"));
                // The browser mode is set for this user, which needs no administrator rights.
                using (Microsoft.Win32.RegistryKey emulation = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
                    Assert.Equal(11001, emulation.GetValue(Application.ExecutablePath.Substring(Application.ExecutablePath.LastIndexOf('\\') + 1)));
            });

            Thread ui = new Thread(() => CheckUpPwd.OpenDzswjNew("示例", Nsrsbh, "http://127.0.0.1:8097/loginIndex"));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Bspt_MainNew portal = HomeTests.WaitForForm<Bspt_MainNew>();
            Assert.NotNull(portal);
            Assert.Equal("示例 " + Nsrsbh, portal.Text);
            portal.Invoke((Action)(() => portal.Close()));
            Assert.True(ui.Join(20000));
        }

        /// <summary> The platform stand-in with the customers it ships with. </summary>
        private static IDisposable StartPlatform()
        {
            return global::PlatformService.PlatformService.Start("http://127.0.0.1:8094/api/");
        }

        [Fact]
        public void StartWithADiskStoresItsCustomerAndTheAccountSavedInTheDialogOpensTheEtaxWindow()
        {
            ProgramConfigFolder();
            string disk = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(disk, "type=SKP\nname=南宁示例商贸有限公司\ntaxno=" + Nsrsbh + "\nextno=0\n");
            Environment.SetEnvironmentVariable("TAXDISK_FILE", disk);
            SQLConfig.ConnectionString = "Data Source=" + disk + ".db";
            GlobalParameters.TaxNo = "";
            GlobalParameters.DzswjHomeUrl = "http://127.0.0.1:8097";
            ConfigRequests requests = new ConfigRequests();
            EventBus.Instance.Subscribe(requests);
            try
            {
                using (StartPlatform())
                using (PortalTests.StartPortal())
                    HomeTests.RunHomeWithApp("2002", home =>
                    {
                        // Once loaded, the customer row comes from the platform (its type and agent), for the disk's tax number.
                        HomeTests.WaitFor(() => MyIndexFrm.GetCurrentCustom() != null);
                        PLATFORM_CUSTOM custom = MyIndexFrm.GetCurrentCustom();
                        Assert.Equal(Nsrsbh, GlobalParameters.TaxNo);
                        Assert.Equal(new object[] { "南宁示例商贸有限公司", 1, "张三" }, new object[] { custom.CUSNAME, custom.CUSTYPE, custom.JBR });

                        // The dialog asks for the e-tax account (S), again when the portal refuses it (MS), and saves it.
                        foreach (string password in new[] { "wrong", "123456" })
                        {
                            home.BeginInvoke((Action)(() => home.SubBtnItemClick("2002")));
                            ConfigAddFrm dialog = HomeTests.WaitForForm<ConfigAddFrm>();
                            dialog.Invoke((Action)(() =>
                            {
                                TextBox[] boxes = dialog.Controls.OfType<TextBox>().ToArray();
                                boxes[0].Text = "450100199001010011";
                                boxes[1].Text = password;
                                ((Button)dialog.AcceptButton).PerformClick();
                            }));
                            HomeTests.WaitFor(() => dialog.IsDisposed);
                        }
                        Assert.Equal(new[] { "S", "MS" }, requests.Seen);
                        Assert.Empty(HomeTests.OpenForms<frm_Bspt_Main_New>());

                        home.Invoke((Action)(() => home.SubBtnItemClick("2002")));
                        frm_Bspt_Main_New window = HomeTests.WaitForForm<frm_Bspt_Main_New>();
                        Assert.NotNull(window);
                        Assert.Equal(2, requests.Seen.Count);
                        // Six strings pick the login-address constructor (the new portal).
                        Assert.Equal("http://127.0.0.1:8097", SaleInvoiceTests.Field<string>(window, "loginUrl"));
                        LoginInfo login = (LoginInfo)typeof(frm_Bspt_Main_New).GetProperty("LoginInfo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                        Assert.Equal(Nsrsbh, login.TaxpayerId);
                        Assert.Equal("南宁示例商贸有限公司", login.TaxpayerName);
                        Assert.Equal("123456", MyIndexFrm.GetCurrentCustom().PERLOGINPWD);
                        window.Invoke((Action)(() => window.Close()));
                    });
            }
            finally
            {
                Environment.SetEnvironmentVariable("TAXDISK_FILE", null);
                File.Delete(disk);
                File.Delete(disk + ".db");
            }
        }

        [Fact]
        public void CustomerUnknownToThePlatformOrAPlatformOutOfReachStoresNoRow()
        {
            string db = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            SQLConfig.ConnectionString = "Data Source=" + db;
            GlobalParameters.TaxNo = "91450100MA5K999999";
            using (StartPlatform())
                Assert.False(EnterpriseAccountHelper.DownloadCustomInfo(new GetCustomerParams()));
            GlobalParameters.TaxNo = Nsrsbh;
            Assert.False(EnterpriseAccountHelper.DownloadCustomInfo(new GetCustomerParams()));
            Assert.Empty(new PlatformCustomRepository().GetAll());
            File.Delete(db);
        }
    }
}
