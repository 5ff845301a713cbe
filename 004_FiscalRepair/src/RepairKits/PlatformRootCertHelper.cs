using FiscalTax.Controls.DownLoad;
using FiscalTax.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Windows.Forms;

namespace Fiscal.Repair.RepairKits
{
    /// <summary>
    /// 综合服务平台根证书助理
    /// </summary>
    class PlatformRootCertHelper
    {
       
        /// <summary>
        /// 检查并安装综合服务平台根证书(一键安装补丁)
        /// </summary>
        public static void CheckAndInstallPlatformRootCert()
        {
            try
            {
                X509Store cert1 = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                cert1.Open(OpenFlags.MaxAllowed);
                X509Certificate2Collection cert = cert1.Certificates.Find(X509FindType.FindByThumbprint, "530D2842 CB9FEE2A D5C863D4 C93DEAEB A8CBDD78", false);
                cert1.Close();
                if (cert.Count == 0 || cert[0].NotAfter < DateTime.Now)
                {
                    string exeFile = AppDomain.CurrentDomain.BaseDirectory + "setup\\appdownload\\一键安装.exe";
                    if (File.Exists(exeFile))
                    {
                        excuteInstall(exeFile);
                    }
                    else { 
                        downLoadPlatformRootCert();
                        if (File.Exists(exeFile))
                        {
                            excuteInstall(exeFile);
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
        /// 下载综合服务平台根证书
        /// </summary>
        private static void downLoadPlatformRootCert()
        {
            string SAVEPATH = @"\setup\appdownload\";
            string saveFileName = System.Windows.Forms.Application.StartupPath + SAVEPATH;
            if (!Directory.Exists(saveFileName))
            {
                Directory.CreateDirectory(saveFileName);
            }
            DownLoadFrm down = new DownLoadFrm(HttpUtility.UrlEncode("一键修复/一键安装.exe"), "一键安装.exe",
                "综合服务平台根证书一键安装程序已下载完成！",
                "正在下载综合服务平台根证书一键安装程序···", saveFileName);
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
            var Cert = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/c \"" + filename + "\" /S");
            Cert.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            var processCert = System.Diagnostics.Process.Start(Cert);
            processCert.WaitForExit();
            processCert.Close();
            processCert.Dispose();
        }


        public static void CheckAndInstall()
        {
            try
            {
                X509Store cert1 = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                cert1.Open(OpenFlags.MaxAllowed);
                X509Certificate2Collection cert = cert1.Certificates.Find(X509FindType.FindByThumbprint, "530D2842 CB9FEE2A D5C863D4 C93DEAEB A8CBDD78", false);
                cert1.Close();

                if (cert.Count == 0 || cert[0].NotAfter < DateTime.Now)
                {
                    string p7bFilename = AppDomain.CurrentDomain.BaseDirectory + @"\setup\appdownload\综合服务平台根证书.p7b";
                    if (File.Exists(p7bFilename))
                    {
                        //引入内分布式证书
                        X509Certificate2 certificate = new X509Certificate2(p7bFilename, "",
                        X509KeyStorageFlags.DefaultKeySet);

                        //存储
                        X509Store store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                        store.Open(OpenFlags.ReadWrite);
                        try
                        {
                            store.Remove(certificate);
                            store.Add(certificate);
                        }
                        finally
                        {
                            store.Close();
                        }
                    }
                    else
                    {
                        downLoad();
                        if (File.Exists(p7bFilename))
                        {
                            //引入内分布式证书
                            X509Certificate2 certificate = new X509Certificate2(p7bFilename);
                            //存储
                            X509Store store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                            store.Open(OpenFlags.ReadWrite);
                            store.Remove(certificate);
                            store.Add(certificate);
                            store.Close();
                        }
                        else if (MessageBox.Show("综合服务平台根证书修复失败，是否使用一键安装功能", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            PlatformRootCertHelper.CheckAndInstallPlatformRootCert();
                        }
                    }                    
                }

            }
            catch (Exception e)
            {
                Logger.Error("综合服务平台根证书修复失败：" + e);
                if (MessageBox.Show("综合服务平台根证书修复失败，是否使用一键安装功能", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    PlatformRootCertHelper.CheckAndInstallPlatformRootCert();
                }
            }

        }

        private static void downLoad()
        {
            string SAVEPATH = @"\setup\appdownload\";
            string saveFileName = System.Windows.Forms.Application.StartupPath + SAVEPATH;
            if (!Directory.Exists(saveFileName))
            {
                Directory.CreateDirectory(saveFileName);
            }
            DownLoadFrm down = new DownLoadFrm(HttpUtility.UrlEncode(""), "综合服务平台根证书.p7b",
                "综合服务平台根证书已下载完成！",
                "正在下载综合服务平台根证书···", saveFileName);
            if (down.ShowDialog() == DialogResult.OK)
            {
                down.Close();
            }
        }
    }
}
