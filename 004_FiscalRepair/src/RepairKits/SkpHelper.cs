using FiscalTax.Controls.DownLoad;
using FiscalTax.Framework;
using Microsoft.Win32;
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Windows.Forms;

namespace Fiscal.Repair.RepairKits
{
    public class SkpHelper
    {

        /// <summary>
        /// 检查并安装税控盘税务数字证书驱动
        /// </summary>
        public static void CheckAndInstallSkpCertManager()
        {
            try
            {
                string exeFile;
                exeFile = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\NISEC_Tool.exe")?.GetValue("")?.ToString();
                if (string.IsNullOrEmpty(exeFile) || !File.Exists(exeFile))
                {
                    string exePath = AppDomain.CurrentDomain.BaseDirectory + @"setup\appdownload\税控盘税务数字证书驱动V1.0.8.7.1.exe";
                    if (File.Exists(exePath))
                    {
                        var exe = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/c \"" + exePath + "\" /S");
                        exe.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                        var process = System.Diagnostics.Process.Start(exe);
                        process.WaitForExit();
                        process.Close();
                        process.Dispose();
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
        /// 下载税控盘税务数字证书驱动
        /// </summary>
        private static void downLoadSWCert()
        {
            string SAVEPATH = @"\setup\appdownload\";
            string saveFileName = System.Windows.Forms.Application.StartupPath + SAVEPATH;
            if (!Directory.Exists(saveFileName))
            {
                Directory.CreateDirectory(saveFileName);
            }
            DownLoadFrm down = new DownLoadFrm(HttpUtility.UrlEncode("一键修复/税控盘税务数字证书驱动V1.0.8.7.1.exe"), "税控盘税务数字证书驱动V1.0.8.7.1.exe",
                "税控盘税务数字证书驱动已下载完成！",
                "正在下载税控盘税务数字证书驱动···", saveFileName);
            if (down.ShowDialog() == DialogResult.OK)
            {
                down.Close();
            }
            down.Dispose();
        }
        /// <summary>
        /// 执行安装下载
        /// </summary>
        private static void excuteInstall(string filename)
        {
            var SWCert = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/c \"" + filename + "\" /S");
            SWCert.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            var processSWCert = System.Diagnostics.Process.Start(SWCert);
            processSWCert.WaitForExit();
            processSWCert.Close();
            processSWCert.Dispose();
        }
    }
}
