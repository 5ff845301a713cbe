using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 电子税务局窗口的浏览器：新开窗口时先交给 NewWindow2，由其决定是否取消（窗体以 frm_Bspt_NewWindow 打开）。
    /// </summary>
    public class BrowserControl : WebBrowser, ISupportInitialize
    {
        public delegate void NewWindow2EventHandler(ref object ppDisp, ref bool Cancel);

        public event NewWindow2EventHandler NewWindow2;

        public BrowserControl()
        {
            NewWindow += (sender, e) =>
            {
                object ppDisp = null;
                bool cancel = e.Cancel;
                NewWindow2?.Invoke(ref ppDisp, ref cancel);
                e.Cancel = cancel;
            };
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
