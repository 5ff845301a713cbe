using System;
using System.Windows.Forms;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 电子税务局的一个标签页：以登录后的 cookie 打开传入的业务地址，未传入时打开电子税务局首页。
    /// </summary>
    public class frm_Bspt_Main_All : Form
    {
        public LoginInfo LoginInfo { get; }
        public string Cookie { get; }
        public string Browser { get; }
        public IntPtr ParentBrowser { get; }
        public string DirectType { get; }
        public BrowserControl webBrowser1 = new BrowserControl { Dock = DockStyle.Fill };

        public frm_Bspt_Main_All(LoginInfo loginInfo, string cookie, string browser, IntPtr intPtr, string url = "", string _direcType = "")
        {
            LoginInfo = loginInfo;
            Cookie = cookie;
            Browser = browser;
            ParentBrowser = intPtr;
            DirectType = _direcType;
            Text = loginInfo.TaxpayerName;
            Controls.Add(webBrowser1);
            webBrowser1.Navigate(string.IsNullOrEmpty(url) ? HttpHelper.PortalUrl(BaseUrlInterface.WebsitDomain + BaseUrlInterface.Url_HomePageGet) : url, null, null, "Cookie: " + cookie);
        }
    }
}
