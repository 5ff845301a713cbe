using System.Windows.Forms;
using FiscalTax.Controls.Miniblink;

namespace FiscalTax.Framework
{
    /// <summary> 创建浏览器控件 </summary>
    public class MiniblinkManager
    {
        public static readonly MiniblinkManager Instance = new MiniblinkManager();

        public MiniBlinkBrowser LoadMiniblink()
        {
            return new MiniBlinkBrowser { Dock = DockStyle.Fill };
        }
    }
}
