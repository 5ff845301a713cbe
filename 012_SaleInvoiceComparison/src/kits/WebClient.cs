/*
 * A plain HTTP GET in the given encoding.
 */
using System.Text;

namespace SaleInvoiceComparison.kits
{
    public class WebClient
    {
        public Encoding Encoding { get; set; } = Encoding.UTF8;

        public string GetHtml(string url)
        {
            using (var client = new System.Net.WebClient { Encoding = Encoding })
            {
                return client.DownloadString(url);
            }
        }
    }
}
