/*
 * Stand-in for the statistics service that the uninstaller (013) reports to: it takes the form
 * fields head (JSON) and data (the content's UTF-8 bytes as hex), keeps each report, prints it,
 * and answers code 0. Start: mono UploadService.exe [prefix], default http://127.0.0.1:8090/.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace UploadService
{
    public class RecordingUploadService : Stubs.LocalService
    {
        /// <summary> Each report: its head JSON and its decoded content JSON. </summary>
        public readonly List<KeyValuePair<string, string>> Reports = new List<KeyValuePair<string, string>>();

        public RecordingUploadService(string prefix) : base(prefix)
        {
        }

        protected override string Answer(HttpListenerContext context, string body, out string contentType)
        {
            HttpListenerRequest request = context.Request;
            var fields = HttpUtility.ParseQueryString(body);
            string hex = fields["data"] ?? "";
            byte[] bytes = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            KeyValuePair<string, string> report = new KeyValuePair<string, string>(fields["head"], Encoding.UTF8.GetString(bytes));
            lock (Reports)
                Reports.Add(report);
            Console.WriteLine(request.Url + " head=" + report.Key + " data=" + report.Value);
            contentType = "application/json; charset=utf-8";
            return "{\"code\":\"0\",\"msg\":\"ok\"}";
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8090/";
            using (new RecordingUploadService(prefix))
            {
                Console.WriteLine("Upload service stand-in on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
