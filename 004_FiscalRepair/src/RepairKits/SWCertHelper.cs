using FiscalTax.Controls.DownLoad;
using FiscalTax.Framework;
using Microsoft.Win32;
using System;
using System.IO;
using System.Web;
using System.Windows.Forms;

namespace Fiscal.Repair.RepairKits
{
    class SWCertHelper
    {
       
        /// <summary>
        /// 检查并安装税务证书应用(一键安装补丁)
        /// </summary>
        public static void CheckAndInstallSWCert()
        {
            try
            {
                RegistryKey hklmKey = Registry.LocalMachine;
                RegistryKey localMachineSubKey = hklmKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{3964AC0F-F47E-420C-A1B7-C5B07F0DFDAF}_is1");
                if (localMachineSubKey == null)
                    localMachineSubKey = hklmKey.OpenSubKey(@"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{3964AC0F-F47E-420C-A1B7-C5B07F0DFDAF}_is1");
                string uninstallString  = localMachineSubKey?.GetValue("UninstallString")?.ToString();
                localMachineSubKey?.Close();
                string exeFile = uninstallString?.Substring(1, uninstallString.Length - 2);
                if (exeFile == null || !File.Exists(exeFile.ToString()))
                {
                    string exePath = AppDomain.CurrentDomain.BaseDirectory + @"setup\appdownload\02.税务证书应用客户端V1.0.exe";
                    if (File.Exists(exePath))
                    {
                        var swExe = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/c \"" + exePath + "\" /S");
                        swExe.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                        var processSw = System.Diagnostics.Process.Start(swExe);
                        processSw.WaitForExit();
                        processSw.Close();
                        processSw.Dispose();
                    }
                    else
                    {
                        downLoadSWCert();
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
        /// 下载税务证书应用
        /// </summary>
        private static void downLoadSWCert()
        {
            string SAVEPATH = @"\setup\appdownload\";
            string saveFileName = System.Windows.Forms.Application.StartupPath + SAVEPATH;
            if (!Directory.Exists(saveFileName))
            {
                Directory.CreateDirectory(saveFileName);
            }
            DownLoadFrm down = new DownLoadFrm(HttpUtility.UrlEncode("一键修复/02.税务证书应用客户端V1.0.exe"), "02.税务证书应用客户端V1.0.exe",
                "税务证书应用客户端已下载完成！",
                "正在下载税务证书应用客户端···", saveFileName);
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
            var SW = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/c \"" + filename + "\" /S");
            SW.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            var processSW = System.Diagnostics.Process.Start(SW);
            processSW.WaitForExit();
            processSW.Close();
            processSW.Dispose();
        }
    }
}
