using FiscalTax.Controls.DownLoad;
using FiscalTax.Framework;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Fiscal.Repair.RepairKits
{
    public class Kprj3DownloadAndInstall
    {
        public static void CheckAndInstall()
        {
            try
            {
                string filename = AppDomain.CurrentDomain.BaseDirectory + "setup\\appdownload\\开票软件3.0.exe";
                if (File.Exists(filename))
                {
                    Process.Start(filename).WaitForExit();
                }
                else
                {
                    downLoad();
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
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
        private static void downLoad()
        {
            string strDir = @"\" + "setup" + @"\" + "appdownload" + @"\";
            string filedir = Application.StartupPath + strDir;
            if (!Directory.Exists(filedir))
            {
                Directory.CreateDirectory(filedir);
            }
            DownLoadFrm downLoadFrm = new DownLoadFrm("http://downloads.example:8108/files/开票软件/航信开票软件/开票软件3.0.exe", "开票软件3.0.exe", "开票软件3.0已下载完成！", "正在下载开票软件3.0...", filedir);

            if (downLoadFrm.ShowDialog() == DialogResult.OK)
            {
                downLoadFrm.Close();
            }
        }

        private static void excuteInstall(string filename)
        {
            Process.Start(filename).WaitForExit();
        }
    }
}
