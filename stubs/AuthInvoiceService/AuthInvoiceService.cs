/*
 * Stand-in for the invoice-auth service that 012's purchase download asks
 * (getJxfpWithDetail.action?tax_code&ssq&timestamp&signature). It checks the signature
 * (MD5 of "tax_code|timestamp|JXM") and answers the purchase invoices it holds whose buyer is
 * tax_code and whose period (fpzb.shsj) is ssq, each with its lines (fpmx).
 * Start: mono AuthInvoiceService.exe [prefix], default http://127.0.0.1:8095/ (data: invoices.json).
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace AuthInvoiceService
{
    public class AuthInvoiceService : Stubs.LocalService
    {
        private readonly JArray invoices;

        public AuthInvoiceService(string prefix, JArray invoices) : base(prefix)
        {
            this.invoices = invoices;
        }

        protected override string Answer(HttpListenerContext context, string body, out string contentType)
        {
            HttpListenerRequest request = context.Request;
            contentType = "application/json; charset=utf-8";
            string tax = request.QueryString["tax_code"], ssq = request.QueryString["ssq"];
            string expected;
            using (MD5 md5 = MD5.Create())
            {
                expected = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(tax + "|" + request.QueryString["timestamp"] + "|JXM")).Select(b => b.ToString("x2")));
            }
            if (!expected.Equals(request.QueryString["signature"], StringComparison.OrdinalIgnoreCase))
            {
                return "{\"result\":\"0\",\"msg\":\"签名错误\"}";
            }
            var data = new JArray(invoices.Where(fp => (string)fp["fpzb"]["gfsh"] == tax && (string)fp["fpzb"]["shsj"] == ssq));
            return new JObject { ["result"] = "1", ["data"] = data }.ToString();
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8095/";
            JArray invoices = JArray.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "invoices.json")));
            using (new AuthInvoiceService(prefix, invoices))
            {
                Console.WriteLine("Invoice-auth service stand-in on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
