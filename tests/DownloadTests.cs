using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using FiscalTax.Application.DTO;
using FiscalTax.Application.Enties;
using FiscalTax.Controls.DownLoad;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("UI")]
    public class DownloadTests
    {
        [Fact]
        public void AppIsDownloadedFromTheCatalogueAddress()
        {
            HttpListener server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:8093/");
            server.Start();
            new Thread(() =>
            {
                HttpListenerContext context = server.GetContext();
                byte[] body = Encoding.ASCII.GetBytes("setup " + context.Request.Url.AbsolutePath);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }) { IsBackground = true }.Start();
            try
            {
                APP_BASEINFO app = new APP_BASEINFO { ID = "1001", TYPE = 1, NAME = "开票软件", DOWNLOADURL = "http://127.0.0.1:8093/kprj/setup.exe" };

                string file = AppDownload.DownLoadApp(app);

                Assert.True(GlobalParameters.IsDownloadCompleted);
                Assert.Equal("setup /kprj/setup.exe", File.ReadAllText(file));
                File.Delete(file);
                // A failed download (nothing answers) is logged and reported as null.
                Assert.Null(AppDownload.DownLoadApp(new APP_BASEINFO { TYPE = 1, DOWNLOADURL = "http://127.0.0.1:8094/gone.exe" }));
            }
            finally
            {
                server.Close();
            }
        }
    }
}
