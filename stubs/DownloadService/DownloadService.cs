/*
 * Stand-in for the download server (setting downloadUrl, default http://127.0.0.1:8090/download/):
 * GET {prefix}{path} answers the file {folder}/{path}, the path URL-decoded ("%2f" is a folder
 * separator, as the repair kits encode it), or 404 when there is no such file. Its folder, files/
 * beside it, holds the plug-in DLLs under upgrade/ (copied there from their builds; AppDownload asks
 * for upgrade/{DOWNLOADURL relative to downloadUrl}) and placeholder setup programs of the repair
 * kits under 一键修复/ (not real installers).
 * Start: mono DownloadService.exe [prefix] [folder].
 */
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace DownloadService
{
    public class DownloadService : Stubs.LocalService
    {
        private readonly string _prefix;
        private readonly string _folder;

        public DownloadService(string prefix, string folder) : base(prefix)
        {
            _prefix = new Uri(prefix).AbsolutePath;
            _folder = folder;
        }

        private string FileOf(HttpListenerRequest request)
        {
            string path = request.RawUrl.Split('?')[0];
            path = Uri.UnescapeDataString(path.Substring(Math.Min(_prefix.Length, path.Length)));
            return Path.Combine(_folder, path.Replace('\\', '/').TrimStart('/'));
        }

        protected override byte[] AnswerBytes(HttpListenerContext context, string body, out string contentType)
        {
            string file = FileOf(context.Request);
            if (!File.Exists(file))
                return base.AnswerBytes(context, body, out contentType);
            contentType = "application/octet-stream";
            return File.ReadAllBytes(file);
        }

        protected override string Answer(HttpListenerContext context, string body, out string contentType)
        {
            context.Response.StatusCode = 404;
            contentType = "text/plain; charset=utf-8";
            return "无此文件";
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8090/download/";
            string folder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files");
            using (new DownloadService(prefix, folder))
            {
                Console.WriteLine("Download server stand-in on " + prefix + ", serving " + folder);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
