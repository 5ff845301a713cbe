/*
 * Starts the monitor only when no other process with the same name is running, then opens MainForm
 * for the platform chosen by the first command-line argument.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using InvoiceSoftwareMonitor.kits;

namespace InvoiceSoftwareMonitor
{
    /// <summary>
    /// 开票软件启动监控程序
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(params string[] args)
        {

            //-check whether running
            try
            {
                // The list includes this process, so a count above one means another copy is
                // already running; if the check itself fails, start-up is abandoned as well.
                System.Diagnostics.Process current = System.Diagnostics.Process.GetCurrentProcess();
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName(current.ProcessName);
                // Mono lists the other copies as mono-sgen: count those that run this program.
                int monoCopies = System.Diagnostics.Process.GetProcessesByName("mono-sgen").Count(p => p.Id != current.Id
                    && System.IO.File.Exists("/proc/" + p.Id + "/cmdline") && System.IO.File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(current.ProcessName + ".exe"));
                if (processes.Length > 1 || monoCopies > 0)
                {
                    return;
                }
            }
            catch (Exception)
            {
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            PlatformType pt = PlatformType.KGCS;
            if (args != null && args.Length > 0)
            {
                int types = 0;
                // A numeric first argument is cast to PlatformType as is; a missing or non-numeric
                // argument keeps KGCS.
                if (int.TryParse(args[0], out types))
                {
                    pt = (PlatformType)types;
                }
            }
            Application.Run(new MainForm(pt));
        }
    }
}
