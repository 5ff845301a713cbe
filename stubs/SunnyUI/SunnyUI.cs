// Stand-in for the Sunny.UI control library: a plain button with the style members the code sets.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom, Blue, Green, Orange, Red, Gray }

    public class UIButton : Button
    {
        public UIStyle Style { get; set; }
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color RectColor { get; set; }
        public int Radius { get; set; }
    }
}
