using FiscalTax.Controls.DownLoad;
using FiscalTax.Framework;
using Microsoft.Win32;
using System;
using System.IO;
using System.Web;
using System.Windows.Forms;

namespace Fiscal.Repair.RepairKits
{
    class ESASignHelper
    {
        /// <summary>
        /// 检查并安装电子签章客户端软件(一键安装补丁)
        /// </summary>
        public static void CheckAndInstallESASign(string exeFile)
        {
            try
            {
                if (exeFile == null || !File.Exists(exeFile.ToString()))
                {
                    string exePath = AppDomain.CurrentDomain.BaseDirectory + "setup\\appdownload\\电子签章客户端软件9.2.exe";
                    if (File.Exists(exePath))
                    {
                        var signExe = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/c \"" + exePath + "\" /S");
                        signExe.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                        var processSign = System.Diagnostics.Process.Start(signExe);
                        processSign.WaitForExit();
                        processSign.Close();
                        processSign.Dispose();
                    }
                    else
                    {
                        downLoadESASign();
                        if (File.Exists(exePath))
                        {
                            excuteInstall(exePath);
                        }
                        else
                        {
                            MessageBox.Show("应用程序下载出现未知错误，请联系相关工作人员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    
                }
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
            }
        }
        /// <summary>
        /// 下载电子签章客户端软件
        /// </summary>
        private static void downLoadESASign()
        {
            string SAVEPATH = @"\setup\appdownload\";
            string saveFileName = System.Windows.Forms.Application.StartupPath + SAVEPATH;
            if (!Directory.Exists(saveFileName))
            {
                Directory.CreateDirectory(saveFileName);
            }
            DownLoadFrm down = new DownLoadFrm(HttpUtility.UrlEncode("一键修复/电子签章客户端软件9.2.exe"), "电子签章客户端软件9.2.exe",
                "电子签章客户端软件已下载完成！",
                "正在下载电子签章客户端软件···", saveFileName);
            if (down.ShowDialog() == DialogResult.OK)
            {
                down.Close();
            }
        }
        /// <summary>
        /// 执行安装下载
        /// </summary>
        private static void excuteInstall(string filename)
        {
            var esa = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/c \"" + filename + "\" /S");
            esa.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            var processEsa = System.Diagnostics.Process.Start(esa);
            processEsa.WaitForExit();
            processEsa.Close();
            processEsa.Dispose();
        }

        /// <summary>
        /// 电子签章客户端软件9.2
        /// </summary>
        /// <returns>exe路径</returns>
        public static string getPath()
        {
            RegistryKey hklmKey = Registry.LocalMachine;
            RegistryKey localMachineSubKey = hklmKey.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\ESA2012电子印章系统");
            if (localMachineSubKey == null)
                localMachineSubKey = hklmKey.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\ESA2012电子印章系统");

            string uninstallPath = localMachineSubKey?.GetValue("UninstallString")?.ToString();
            localMachineSubKey?.Close();
            return uninstallPath;
        }

    }
}
