using System.Windows.Forms;

namespace DRALEMEX.Bszs
{
    /// <summary> 电子税务局新版窗口：以纳税人名称和识别号为标题打开 url </summary>
    public class Bspt_MainNew : Form
    {
        public Bspt_MainNew(string mc, string sh, string url, string dirtype)
        {
            Text = mc + " " + sh;
            Width = 1200;
            Height = 800;
            WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            Controls.Add(browser);
            Load += (s, e) => browser.Navigate(url);
        }
    }
}
