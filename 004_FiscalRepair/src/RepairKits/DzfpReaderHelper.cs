using DToolPri;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FiscalTax.Controls.DownLoad;
using FiscalTax.Framework;

namespace Fiscal.Repair.RepairKits
{
    public class DzfpReaderHelper
    {
        public static void CheckAndInstallDzfpReader()
        {
            try
            {
                string softPath =Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\数科OFD阅读器 V3.0")?.GetValue("DisplayIcon")?.ToString();
                if (string.IsNullOrEmpty(softPath) || !File.Exists(softPath))
                {
                    string filename = AppDomain.CurrentDomain.BaseDirectory + "setup\\appdownload\\gjswzjReaderper-3.0.20.0830-setup.exe";
                    if (File.Exists(filename))
                    {
                        Process.Start(filename).WaitForExit();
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
            using (DownLoadFrm downLoadFrm = new DownLoadFrm("https://downloads.example/update_KGCSPT/gjswzjReaderper-3.0.20.0830-setup.exe", "gjswzjReaderper-3.0.20.0830-setup.exe", "增值税电子发票版式文件阅读器已下载完成！", "正在下载增值税电子发票版式文件阅读器···", filedir))
            {
                if (downLoadFrm.ShowDialog() == DialogResult.OK)
                {
                    downLoadFrm.Close();
                }
            }
        }

        private static void excuteInstall(string filename)
        {
            Process.Start(filename).WaitForExit();
        }
    }
}
