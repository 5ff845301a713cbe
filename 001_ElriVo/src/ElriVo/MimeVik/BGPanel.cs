/*
 * A panel with an optional rounded outline: the corners clip the panel and its children, and the
 * border is drawn inside the bounds.
 */
using ElriVo.Common;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGPanel : Panel
    {
        [Category("自定义-外观"), Description("圆角")]
        public int Radius { get; set; }
        [Category("自定义-外观"), Description("显示边框")]
        public bool ShowBorder { get; set; }
        [Category("自定义-外观"), Description("边框颜色")]
        public Color BorderColor { get; set; } = ColorTranslator.FromHtml("#d9d9d9");
        [Category("自定义-外观"), Description("边框宽度")]
        public float BorderWidth { get; set; } = 1F;
        [Category("自定义-外观"), Description("只绘制显示区域")]
        public bool DrawDisplayArea { get; set; }

        public BGPanel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public BGPanel(IContainer container) : this()
        {
            container.Add(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle rect = DrawDisplayArea ? new Rectangle(DisplayRectangle.X, DisplayRectangle.Y, DisplayRectangle.Width, Height) : new Rectangle(0, 0, Width, Height);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            if (Radius > 0)
            {
                Region = new Region(ControlCommom.TransformCircular(rect, Radius));
            }
            if (ShowBorder && BorderWidth > 0)
            {
                Rectangle border = new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                using (Pen pen = new Pen(BorderColor, BorderWidth))
                {
                    if (Radius > 0) { e.Graphics.DrawPath(pen, ControlCommom.TransformCircular(border, Radius)); }
                    else { e.Graphics.DrawRectangle(pen, border); }
                }
            }
        }
    }
}
