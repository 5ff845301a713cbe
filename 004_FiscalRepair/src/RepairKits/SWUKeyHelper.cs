using FiscalTax.Framework;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Fiscal.Repair.RepairKits
{
    public class SWUKeyHelper
    {
        private const string SetupFile = "税务UKey数字证书驱动.exe";

        /// <summary>
        /// 检查并安装税务UKey数字证书驱动：未登记时静默运行下载目录中的安装程序
        /// </summary>
        public static void CheckAndInstallSWUKeyCertManager()
        {
            try
            {
                string exeFile = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\SWUKey_Tool.exe")?.GetValue("")?.ToString();
                if (!string.IsNullOrEmpty(exeFile) && File.Exists(exeFile))
                    return;
                string exePath = AppDomain.CurrentDomain.BaseDirectory + @"setup\appdownload\" + SetupFile;
                if (!File.Exists(exePath))
                {
                    MessageBox.Show("应用程序下载出现未知错误，请联系相关工作人员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                ProcessStartInfo setup = new ProcessStartInfo("cmd.exe", "/c \"" + exePath + "\" /S") { WindowStyle = ProcessWindowStyle.Hidden };
                using (Process process = Process.Start(setup))
                    process.WaitForExit();
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
            }
        }
    }
}
