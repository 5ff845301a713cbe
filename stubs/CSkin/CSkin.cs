// Stand-in for the CSkin skin library (CCWin): plain WinForms controls with the members the code sets.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinClass
{
    public enum ControlState { Normal, Hover, Pressed, Focused }
}

namespace CCWin.SkinControl
{
    public class SkinPanel : Panel
    {
        public CCWin.SkinClass.ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }
}
