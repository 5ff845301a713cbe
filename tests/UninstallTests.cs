using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using uninstall;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("UI")]
    public class UninstallTests
    {
        [Fact]
        public void ConfirmedUninstallRemovesExactlyWhatTheListNames()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(root, "app"));
            Directory.CreateDirectory(Path.Combine(root, "keep"));
            File.WriteAllText(Path.Combine(root, "app", "a.dll"), "a");
            File.WriteAllText(Path.Combine(root, "keep", "c.dll"), "c");
            File.WriteAllText(Path.Combine(root, "keep", "stay.txt"), "k");
            File.WriteAllText(Path.Combine(root, "shortcut.lnk"), "s");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\FiscalUninstallTest"))
            {
                key.SetValue("Ver", "1.0");
                key.SetValue("Other", "x");
            }
            // App.config: the list is {install folder}\Uninstall\uninstall.xml.
            string listDir = Path.Combine(uninstFrm.AppPath, "Uninstall");
            Directory.CreateDirectory(listDir);
            File.WriteAllText(Path.Combine(listDir, "uninstall.xml"),
                "<DocumentElement><RegistrySearch><String>HKEY_LOCAL_MACHINE,SOFTWARE\\FiscalUninstallTest,Ver</String></RegistrySearch>"
                + "<Files><File name=\"c.dll\" index=\"1\" path=\"" + Path.Combine(root, "keep", "c.dll") + "\"/></Files>"
                + "<Shortcut>" + Path.Combine(root, "shortcut.lnk") + "</Shortcut><ProgramDir>" + Path.Combine(root, "app") + "</ProgramDir></DocumentElement>");
            UploadService.RecordingUploadService service = new UploadService.RecordingUploadService("http://127.0.0.1:8092/");
            try
            {
                Thread ui = new Thread(() =>
                {
                    uninstFrm form = new uninstFrm();
                    form.Shown += (s, e) => form.btnOk.PerformClick();
                    Application.Run(form);
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                Assert.True(ui.Join(30000));
                Thread.Sleep(500);

                Assert.False(Directory.Exists(Path.Combine(root, "app")));
                Assert.False(File.Exists(Path.Combine(root, "keep", "c.dll")));
                Assert.False(File.Exists(Path.Combine(root, "shortcut.lnk")));
                Assert.True(File.Exists(Path.Combine(root, "keep", "stay.txt")));
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\FiscalUninstallTest"))
                    Assert.Equal(new[] { "Other" }, key.GetValueNames());
                // The uninstall is reported to the statistics service.
                Assert.Single(service.Reports);
                Assert.Contains("\"reason\":\"用户卸载\"", service.Reports[0].Value);
                Assert.Contains("\"PlatformType\":\"FiscalTax\"", service.Reports[0].Value);
            }
            finally
            {
                service.Dispose();
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\FiscalUninstallTest", false);
                Directory.Delete(root, true);
                Directory.Delete(listDir, true);
            }
        }
        [Fact]
        public void MissingSettingStopsTheUninstallBeforeAnyFileIsDeleted()
        {
            // A copy of the program whose config lacks isDeleteSetupReg, run as the scheduled task runs it.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string bin = Path.Combine(root, "Uninstall");
            MonitorTests.CopyBuiltProgram(typeof(uninstFrm), bin, "<add key=\"isDeleteSetupReg\" value=\"0\" />", "");
            string kept = Path.Combine(root, "kept.dll");
            File.WriteAllText(kept, "k");
            File.WriteAllText(Path.Combine(bin, "uninstall.xml"), "<DocumentElement><Files><File name=\"kept.dll\" index=\"1\" path=\"" + kept + "\"/></Files></DocumentElement>");
            try
            {
                using (Process run = Process.Start(new ProcessStartInfo("mono", "uninstall.exe restart") { WorkingDirectory = bin, UseShellExecute = false }))
                {
                    Assert.True(run.WaitForExit(30000));
                    Assert.Equal(0, run.ExitCode);
                }
                Assert.True(File.Exists(kept));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
