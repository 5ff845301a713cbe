using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FiscalTax.Application.DTO;
using FiscalTax.Application.Enties;
using FiscalTax.Controls.DownLoad;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary> Downloads from the download server's stand-in (setting downloadUrl). </summary>
    [Collection("UI")]
    public class DownloadTests : IDisposable
    {
        private readonly string _served = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly IDisposable _server;

        public DownloadTests()
        {
            Directory.CreateDirectory(Path.Combine(_served, "kprj"));
            File.WriteAllText(Path.Combine(_served, "kprj", "setup.exe"), "setup");
            _server = new global::DownloadService.DownloadService("http://127.0.0.1:8090/download/", _served);
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_served, true);
        }

        [Fact]
        public void AppIsDownloadedFromTheCatalogueAddressAndAFailedDownloadLeavesNoFile()
        {
            APP_BASEINFO app = new APP_BASEINFO { ID = "1001", TYPE = 1, NAME = "开票软件", DOWNLOADURL = "http://127.0.0.1:8090/download/kprj/setup.exe" };

            string file = AppDownload.DownLoadApp(app);

            Assert.True(GlobalParameters.IsDownloadCompleted);
            Assert.Equal("setup", File.ReadAllText(file));
            File.Delete(file);
            // A failed download (nothing answers) is logged and reported as null.
            Assert.Null(AppDownload.DownLoadApp(new APP_BASEINFO { TYPE = 1, DOWNLOADURL = "http://127.0.0.1:8094/gone.exe" }));

            // A download in the background (the download window's) that the server refuses leaves no file.
            string saved = Path.Combine(_served, "saved", "none.exe");
            using (ManualResetEventSlim failed = new ManualResetEventSlim())
            {
                // Started where no context is current, as the test runner's would take the download's end.
                System.Threading.Tasks.Task.Run(() => DownLoadFile.Download("", "", "", "%e4%b8%80%2fnone.exe", saved, null, null, ex => failed.Set(), false)).Wait();
                Assert.True(failed.Wait(30000));
            }
            Assert.False(File.Exists(saved));
        }

        [Fact]
        public void AMissingPlugInIsDownloadedFromTheServerAndItsWindowOpens()
        {
            // The plug-in beside the program is moved onto the server.
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FiscalRepair.dll");
            string plugins = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins");
            Directory.CreateDirectory(Path.Combine(_served, "upgrade"));
            File.Move(dll, Path.Combine(_served, "upgrade", "FiscalRepair.dll"));
            GlobalParameters.TaxNo = "91330100REPAIR0001";
            try
            {
                HomeTests.RunHomeWithApp("1004", home =>
                {
                    // The window's type is named, not used: the test must not load the moved DLL itself.
                    home.Invoke((Action)(() => home.SubBtnItemClick("1004")));
                    Func<Form> opened = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName == "Fiscal.Repair.Backup.Custom.frmGoodsBackup");
                    HomeTests.WaitFor(() => opened() != null);
                    Form window = opened();
                    Assert.NotNull(window);
                    Assert.Single(Directory.GetFiles(plugins, "*.dll"));
                    // An update is written where the returned path says, as the window is opened from it.
                    APP_BASEINFO app = new APP_BASEINFO { TYPE = 2, NAME = "商品编码备份", DOWNLOADURL = "http://127.0.0.1:8090/download/FiscalRepair.dll" };
                    Assert.True(File.Exists(AppDownload.DownLoadApp(app, true)));
                    Assert.Equal("/upgrade" + Path.DirectorySeparatorChar + "FiscalRepair.dll", AppDownload.DwonLoadServiceEvaluatePlugin(app));
                    window.Invoke((Action)(() => window.Close()));
                });
            }
            finally
            {
                File.Move(Path.Combine(_served, "upgrade", "FiscalRepair.dll"), dll);
                if (Directory.Exists(plugins))
                    Directory.Delete(plugins, true);
            }
        }
    }
}
