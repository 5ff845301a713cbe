using System;
using System.IO;
using System.Net;
using FiscalTax.Application.DTO;
using FiscalTax.Framework;

namespace FiscalTax.Controls.DownLoad
{
    /// <summary> 下载用的目录与地址：下载服务器取设置 downloadUrl </summary>
    public static class SysDomain
    {
        public static string ZipMotherName = "FiscalTax";
        public static string UpgradeDirectoryName = "upgrade";

        public static string AutoDownloadPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoDownload") + Path.DirectorySeparatorChar; }
        }

        public static string DLLFilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins") + Path.DirectorySeparatorChar; }
        }

        public static string UpgradeUri
        {
            get { return ConfigHelper.GetValueByIni("downloadUrl"); }
        }
    }

    public delegate void DownloadProgressHandler(long received, long total);

    public static class DownLoadFile
    {
        /// <summary>
        /// 从下载服务器取 remotePath（完整地址时直接使用）保存为 localFile（失败时不留下文件），结果记在 GlobalParameters.IsDownloadCompleted；
        /// wait 为 false 时在后台下载。
        /// </summary>
        public static void Download(string zipMotherName, string appName, string version, string remotePath, string localFile,
            DownloadProgressHandler progress, Action completed, Action<Exception> failed, bool wait)
        {
            string url = Uri.IsWellFormedUriString(remotePath, UriKind.Absolute) ? remotePath : SysDomain.UpgradeUri.TrimEnd('/') + "/" + remotePath.TrimStart('/', '\\');
            Directory.CreateDirectory(Path.GetDirectoryName(localFile));
            GlobalParameters.IsDownloadCompleted = false;
            WebClient client = new WebClient();
            client.DownloadProgressChanged += (s, e) => progress?.Invoke(e.BytesReceived, e.TotalBytesToReceive);
            if (wait)
            {
                using (client)
                    client.DownloadFile(url, localFile);
                GlobalParameters.IsDownloadCompleted = true;
                completed?.Invoke();
                return;
            }
            client.DownloadFileCompleted += (s, e) =>
            {
                GlobalParameters.IsDownloadCompleted = e.Error == null && !e.Cancelled;
                if (e.Error != null)
                {
                    File.Delete(localFile);
                    failed?.Invoke(e.Error);
                }
                else completed?.Invoke();
                client.Dispose();
            };
            client.DownloadFileAsync(new Uri(url), localFile);
        }
    }

    public static class WriteLog
    {
        public static void Write(Exception ex)
        {
            Logger.Error("下载出错：" + ex);
        }
    }
}
