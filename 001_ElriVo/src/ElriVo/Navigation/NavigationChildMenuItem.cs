/*
 * A navigation menu entry that paints its own background: HoverBackColor while selected, BackColor
 * otherwise. An entry with children toggles IsExpanded when clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.Navigation
{
    public class NavigationChildMenuItem : ToolStripMenuItem
    {
        public Color HoverBackColor { get; set; } = ColorTranslator.FromHtml("#2d86f4");

        public bool IsExpanded { get; set; }

        public NavigationChildMenuItem()
        {
            ForeColor = Color.White;
        }

        protected override void OnClick(EventArgs e)
        {
            if (HasDropDownItems) { IsExpanded = !IsExpanded; }
            base.OnClick(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush brush = new SolidBrush(Selected ? HoverBackColor : BackColor))
            {
                e.Graphics.FillRectangle(brush, new Rectangle(Point.Empty, Size));
            }
            base.OnPaint(e);
        }
    }
}
