using System.Collections.Generic;
using FiscalTax.Controls.Miniblink;
using FiscalTax.Framework;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("UI")]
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
            string loaded = null;
            System.Exception notBound = null;
            System.Threading.Thread ui = new System.Threading.Thread(() =>
            {
                MiniBlinkBrowser browser = MiniblinkManager.Instance.LoadMiniblink();
                browser.GlobalObjectJs = page;
                System.Windows.Forms.Form form = new System.Windows.Forms.Form();
                form.Controls.Add(browser);
                browser.DocumentReadyCallback += (url, e) => loaded = (string)url;
                form.Shown += (s, e) =>
                {
                    browser.Url = "/opt/app/Modules/MyIndex/html/index.html";
                    Wke.CallJsFunction("SubBtnItemClick", "1002");
                    notBound = Record.Exception(() => Wke.CallJsFunction("NotBound", "1"));
                    form.Close();
                };
                System.Windows.Forms.Application.Run(form);
            });
            ui.SetApartmentState(System.Threading.ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(20000));

            Assert.Equal("/opt/app/Modules/MyIndex/html/index.html", loaded);
            Assert.Equal(new[] { "1002" }, page.Calls);
            Assert.IsType<System.InvalidOperationException>(notBound);
        }
    }
}
