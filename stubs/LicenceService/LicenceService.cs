/*
 * Stand-in for the maker's authorisation service (getPortListNew) that 003's CheckTaxno asks
 * whether a tax number is licensed. It always refuses: every request gets an
 * empty port list. Start: mono LicenceService.exe [prefix], default http://127.0.0.1:8091/.
 */
using System;
using System.Net;
using System.Threading;

namespace LicenceService
{
    public class RefusingLicenceService : Stubs.LocalService
    {
        public RefusingLicenceService(string prefix) : base(prefix)
        {
        }

        protected override string Answer(HttpListenerContext context, string body, out string contentType)
        {
            contentType = "text/xml; charset=utf-8";
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><Result retcode=\"0\" RjList=\"\" />";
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
