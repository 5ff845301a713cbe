using FiscalTax.Framework;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FiscalTax.Controls.DownLoad;
using System.Web;

namespace Fiscal.Repair.RepairKits
{
    internal class CertManagerHelper
    {
        public static void CheckAndInstallJSPCertManager()
        {
            try
            {
                string softPath;
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\szzskey.exe"))
                    softPath = key?.GetValue("")?.ToString();
                if (string.IsNullOrEmpty(softPath) || !File.Exists(softPath))
                {
                    string filename = AppDomain.CurrentDomain.BaseDirectory + "setup\\appdownload\\金报税盘税务数字证书驱动1.1.1.12.exe";
                    if (File.Exists(filename))
                    {
                        Process p = Process.Start(new ProcessStartInfo("cmd.exe")
                        {
                            WindowStyle = ProcessWindowStyle.Hidden,
                            Arguments ="/c \"" + filename +"\" /S"
                        });
                        p.WaitForExit();
                        p.Close();
                        p.Dispose();
                    }
                    else
                    {
                        downLoadSWCert();
                        if (File.Exists(filename))
                        {
                            excuteInstall(filename);
                        }
                        else
                        {
                            MessageBox.Show("应用程序下载出现未知错误，请联系相关工作人员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
        private static void downLoadSWCert()
        {
            string strDir = @"\" + "setup" + @"\" + "appdownload" + @"\";
            string filedir = Application.StartupPath + strDir;
            if (!Directory.Exists(filedir))
            {
                Directory.CreateDirectory(filedir);
            }
            DownLoadFrm downLoadFrm = new DownLoadFrm(HttpUtility.UrlEncode("一键修复/金报税盘税务数字证书驱动1.1.1.12.exe"), "金报税盘税务数字证书驱动1.1.1.12.exe", "金报税盘税务数字证书驱动已下载完成！", "正在下载金报税盘税务数字证书驱动···", filedir);

            if (downLoadFrm.ShowDialog() == DialogResult.OK)
            {
                downLoadFrm.Close();
            }
            downLoadFrm.Dispose();
        }

        private static void excuteInstall(string filename)
        {
            Process p = Process.Start(new ProcessStartInfo("cmd.exe")
            {
                WindowStyle = ProcessWindowStyle.Hidden,
                Arguments = "/c \"" + filename + "\" /S"
            });
            p.WaitForExit();
            p.Close();
            p.Dispose();
        }
    }
}
