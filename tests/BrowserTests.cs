using System.Collections.Generic;
using FiscalTax.Controls.Miniblink;
using FiscalTax.Framework;
using Xunit;

namespace Enterprise.Tests
{
    public class BrowserTests
    {
        public class Page
        {
            public readonly List<string> Calls = new List<string>();

            [JSFunctin]
            public void SubBtnItemClick(string id)
            {
                Calls.Add(id);
            }

            public void NotBound(string id)
            {
                Calls.Add("not bound " + id);
            }
        }

        [Fact]
        public void PageCallsTheBoundFunctionsAndLoadIsReported()
        {
            Page page = new Page();
            MiniBlinkBrowser browser = MiniblinkManager.Instance.LoadMiniblink();
            browser.GlobalObjectJs = page;
            System.Windows.Forms.Form form = new System.Windows.Forms.Form();
            form.Controls.Add(browser);
            form.Show();
            string loaded = null;
            browser.DocumentReadyCallback += (url, e) => loaded = (string)url;

            browser.Url = "/opt/app/Modules/MyIndex/html/index.html";
            Wke.CallJsFunction("SubBtnItemClick", "1002");

            Assert.Equal("/opt/app/Modules/MyIndex/html/index.html", loaded);
            Assert.Equal(new[] { "1002" }, page.Calls);
            Assert.Throws<System.InvalidOperationException>(() => Wke.CallJsFunction("NotBound", "1"));
            form.Close();
        }
    }
}
