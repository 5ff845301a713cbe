/*
 * Stand-in for the maker's authorisation service (getPortListNew) that 003's CheckTaxno asks
 * whether a tax number is licensed. It always refuses: every request gets an
 * empty port list. Start: mono LicenceService.exe [prefix], default http://127.0.0.1:8091/.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace LicenceService
{
    public class RefusingLicenceService : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public RefusingLicenceService(string prefix)
        {
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><Result retcode=\"0\" RjList=\"\" />");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8091/";
            using (new RefusingLicenceService(prefix))
            {
                Console.WriteLine("Licence service stand-in (always refuses) on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
