using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using InvoiceSoftwareMonitor;
using Xunit;

namespace Enterprise.Tests
{
    public class MonitorTests
    {
        /// <summary> Copies the built program of type's assembly into bin, with one text of its config replaced. </summary>
        internal static void CopyBuiltProgram(Type type, string bin, string configText, string replacement)
        {
            Directory.CreateDirectory(bin);
            string name = Path.GetFileNameWithoutExtension(type.Assembly.Location);
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(type.Assembly.Location), name + ".*"))
                File.Copy(file, Path.Combine(bin, Path.GetFileName(file)));
            string config = Path.Combine(bin, name + ".exe.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace(configText, replacement));
        }

        [Fact]
        public void EndOfTheWatchedProcessShowsThePrompt()
        {
            // A copy of the monitor whose config names "sleep" as the KGCS platform's process; its
            // own process keeps WinForms apart from the other tests' UI threads.
            string bin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            CopyBuiltProgram(typeof(MainForm), bin, "key=\"KGCS\" value=\"jsph\"", "key=\"KGCS\" value=\"sleep\"");
            Process monitor = Process.Start(new ProcessStartInfo("mono", "InvoiceSoftwareMonitor.exe 1") { WorkingDirectory = bin, UseShellExecute = false });
            try
            {
                Thread.Sleep(2000);
                Process watched = Process.Start("sleep", "3");
                watched.WaitForExit();
                string log = Path.Combine(bin, "Log", DateTime.Now.ToString("yyyy-MM-dd") + "Log.txt");
                for (int i = 0; i < 50 && !(File.Exists(log) && File.ReadAllText(log).Contains("已退出")); i++)
                    Thread.Sleep(200);

                Assert.Contains("开票软件已退出，进程 " + watched.Id, File.ReadAllText(log));
                // The prompt is modal: the monitor waits on it.
                Assert.False(monitor.HasExited);
            }
            finally
            {
                if (!monitor.HasExited)
                    monitor.Kill();
                Directory.Delete(bin, true);
            }
        }
    }
}
