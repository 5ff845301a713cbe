/*
 * The rounded button that the other buttons of the library derive from. Its look follows the
 * paint model: hover is the resting look (HoverBackColor, HoverForeColor, BorderColor), enter is
 * the pointer over it, press the mouse held down; a disabled button uses the Disabled colours.
 * The background, border, image and text are painted by the control itself.
 */
using ElriVo.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Buttons
{
    public class BGButton : Button
    {
        protected enum Model { hover, enter, press }

        protected Model paintmodel = Model.hover;

        [Category("自定义-外观"), Description("显示边框")]
        public bool ShowBorder { get; set; }
        [Category("自定义-外观"), Description("边框颜色")]
        public Color BorderColor { get; set; } = ColorTranslator.FromHtml("#d9d9d9");
        [Category("自定义-外观"), Description("边框宽度")]
        public float BorderWidth { get; set; } = 1F;
        [Category("自定义-外观"), Description("圆角")]
        public int Radius { get; set; } = 5;
        [Category("自定义-外观"), Description("图片大小")]
        public Size ImageSize { get; set; } = new Size(36, 36);
        [Category("自定义-外观"), Description("直角（不画圆角）")]
        public bool IsCusp { get; set; }
        [Category("自定义-功能"), Description("是否有权限")]
        public bool HasAuthority { get; set; } = true;

        public Color HoverBackColor { get; set; } = Color.White;
        public Color HoverForeColor { get; set; } = ColorTranslator.FromHtml("#404040");
        public Color EnterBackColor { get; set; } = Color.White;
        public Color EnterForeColor { get; set; } = ColorTranslator.FromHtml("#2d86f4");
        public Color EnterBorderColor { get; set; } = ColorTranslator.FromHtml("#2d86f4");
        public Color PressBackColor { get; set; } = Color.White;
        public Color PressForeColor { get; set; } = ColorTranslator.FromHtml("#2d86f4");
        public Color PressBorderColor { get; set; } = ColorTranslator.FromHtml("#2d86f4");
        public Color DisabledBackColor { get; set; } = Color.White;
        public Color DisabledForeColor { get; set; } = ColorTranslator.FromHtml("#999999");
        public Color DisabledBorderColor { get; set; } = ColorTranslator.FromHtml("#d8dee6");

        public BGButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            Cursor = Cursors.Hand;
        }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); paintmodel = Model.enter; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); paintmodel = Model.hover; Invalidate(); }
        protected override void OnMouseDown(MouseEventArgs mevent) { base.OnMouseDown(mevent); paintmodel = Model.press; Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs mevent) { base.OnMouseUp(mevent); paintmodel = ClientRectangle.Contains(mevent.Location) ? Model.enter : Model.hover; Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = HoverBackColor, fore = HoverForeColor, border = BorderColor;
            if (!Enabled) { back = DisabledBackColor; fore = DisabledForeColor; border = DisabledBorderColor; }
            else if (paintmodel == Model.enter) { back = EnterBackColor; fore = EnterForeColor; border = EnterBorderColor; }
            else if (paintmodel == Model.press) { back = PressBackColor; fore = PressForeColor; border = PressBorderColor; }

            Graphics g = e.Graphics;
            g.Clear(Parent?.BackColor ?? BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            using (GraphicsPath path = IsCusp || Radius <= 0 ? new GraphicsPath() : ControlCommom.TransformCircular(rect, Radius))
            {
                if (IsCusp || Radius <= 0) { path.AddRectangle(rect); }
                using (Brush brush = new SolidBrush(back)) { g.FillPath(brush, path); }
                if (ShowBorder && BorderWidth > 0)
                {
                    using (Pen pen = new Pen(border, BorderWidth)) { g.DrawPath(pen, path); }
                }
            }
            Rectangle content = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            if (Image != null)
            {
                Size size = string.IsNullOrEmpty(Text) ? ImageSize : new Size(Math.Min(ImageSize.Width, Height), Math.Min(ImageSize.Height, Height));
                Rectangle imageRect = string.IsNullOrEmpty(Text)
                    ? new Rectangle((Width - size.Width) / 2, (Height - size.Height) / 2, size.Width, size.Height)
                    : new Rectangle(content.X, (Height - size.Height) / 2, size.Width, size.Height);
                g.DrawImage(Image, imageRect);
                if (!string.IsNullOrEmpty(Text)) { content = new Rectangle(imageRect.Right + 4, content.Y, content.Right - imageRect.Right - 4, content.Height); }
            }
            TextRenderer.DrawText(g, Text, Font, content, fore, TextFormat(TextAlign) | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        private static TextFormatFlags TextFormat(ContentAlignment align)
        {
            TextFormatFlags flags = TextFormatFlags.VerticalCenter;
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0) { return flags | TextFormatFlags.Left; }
            if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) { return flags | TextFormatFlags.Right; }
            return flags | TextFormatFlags.HorizontalCenter;
        }
    }

    /// <summary>
    /// 主按钮（蓝底白字）
    /// </summary>
    public class BGButtonFirst : BGButton
    {
        public BGButtonFirst()
        {
            ShowBorder = false;
            BorderColor = ColorTranslator.FromHtml("#2d86f4");
            HoverBackColor = ColorTranslator.FromHtml("#2d86f4");
            HoverForeColor = Color.White;
            EnterBackColor = ColorTranslator.FromHtml("#4694f4");
            EnterForeColor = Color.White;
            EnterBorderColor = ColorTranslator.FromHtml("#2d86f4");
            PressBackColor = ColorTranslator.FromHtml("#2d86f4");
            PressForeColor = Color.White;
            PressBorderColor = ColorTranslator.FromHtml("#2d86f4");
            DisabledBackColor = ColorTranslator.FromHtml("#d8dee6");
            DisabledForeColor = ColorTranslator.FromHtml("#999999");
            DisabledBorderColor = Color.LightGray;
            Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            Size = new Size(80, 36);
            Margin = new Padding(10, 0, 0, 0);
        }
    }
}
