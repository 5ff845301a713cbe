using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace FiscalTax.Framework
{
    /// <summary> 以 WebBrowser 打开网页应用 </summary>
    public class BrowserFrm : Form
    {
        public BrowserFrm(string url)
        {
            Text = "浏览器";
            Width = 1000;
            Height = 700;
            WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            Controls.Add(browser);
            Load += (s, e) => browser.Navigate(url);
        }
    }

    /// <summary> 播放视频课程：由浏览器打开媒体地址 </summary>
    public class MediaPlayerFrm : BrowserFrm
    {
        public MediaPlayerFrm(string url) : base(url)
        {
            Text = "视频播放";
        }
    }
}

namespace FiscalTax.Framework.Browser
{
    public static class BrowserHelper
    {
        /// <summary> 用系统默认浏览器打开网址 </summary>
        public static void openDefaultBrowser(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                Logger.Error("打开默认浏览器出错：" + ex.Message);
            }
        }
    }
}
