/*
 * Draws a context menu with an optional rounded outline and custom item text.
 * OnRenderToolStripBorder replaces the default border, OnRenderItemText draws text with ItemFont
 * at a fixed left offset, and BGDropDownColorTable, created in each constructor, makes item
 * borders transparent and supplies the selected-item fill.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ElriVo.Properties;
namespace ElriVo.MimeVik.DropDown
{
    public class BGDropDownMenuRender : ToolStripProfessionalRenderer
    {
        public int Radius { get; set; } = 5;

        public int ItemPaddingLeft { get; set; } = 10;

        public bool ShowBorder { get; set; } = true;

        public Color BorderColor { get; set; } = ColorTranslator.FromHtml("#d9d9d9");

        public float BorderWidth { get; set; } = 1;

        public Color SelectedForeColor { get; set; } = Color.White;

        /// <summary>
        /// 不可用时候的字体颜色
        /// </summary>
        private Color disabledForeColor = Color.LightGray;

        public Font ItemFont { get; set; } = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);

        public BGDropDownMenuRender() : base(new BGDropDownColorTable()) { }

        /// <summary>
        /// The given color becomes the table's MenuItemSelectedColor, which the professional
        /// renderer uses to fill the highlighted item.
        /// </summary>
        public BGDropDownMenuRender(Color BackColor) : base(new BGDropDownColorTable() { MenuItemSelectedColor = BackColor })
        {
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            var g = e.Graphics;
            var r = e.AffectedBounds;
            var pen = new Pen(BorderColor, BorderWidth);
            // With no radius, a rectangle one pixel short on each far side keeps the right and
            // bottom edges inside the bounds.
            if (Radius == 0)
            {
                g.DrawRectangle(pen, r.Left, r.Top, r.Width - 1, r.Height - 1);
            }
            else
            {
                var path = new GraphicsPath();
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // Four arcs of diameter 2×Radius go clockwise from the top-left, built from origin
                // 0,0; for Radius 5 on a 160×100 strip they start at (0,0), (149,0), (149,89) and
                // (0,89).
                path.AddArc(0, 0, Radius * 2, Radius * 2, 180, 90);
                path.AddArc(r.Width - Radius * 2 - 1, 0, Radius * 2, Radius * 2, 270, 90);
                path.AddArc(r.Width - Radius * 2 - 1, r.Height - Radius * 2 - 1, Radius * 2, Radius * 2, 0, 90);
                path.AddArc(0, r.Height - Radius * 2 - 1, Radius * 2, Radius * 2, 90, 90);
                path.CloseFigure();
                g.DrawPath(pen, path);
                path.Dispose();
            }
            pen.Dispose();
        }
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            var g = e.Graphics;
            // Empty text draws nothing, and since base is not called, default text never appears.
            if (!string.IsNullOrEmpty(e.Text))
            {
                //根据文本及字体大小得到文本的绘制面积
                SizeF size = g.MeasureString(e.Text, ItemFont);
                // Text is centered vertically from the ItemFont measurement: a 36-pixel item with
                // text 16 pixels tall draws at y = 10.
                if (e.Item.Selected)
                {
                    using (var brush = new SolidBrush(e.Item.Enabled ? SelectedForeColor : disabledForeColor))
                        g.DrawString(e.Text, ItemFont, brush
                         , Convert.ToInt32(ItemPaddingLeft), (e.Item.Height - size.Height) / 2);
                }
                else
                {
                    using (var brush = new SolidBrush(e.Item.Enabled ? e.TextColor : disabledForeColor))
                        g.DrawString(e.Text, ItemFont, brush
                         , Convert.ToInt32(ItemPaddingLeft), (e.Item.Height - size.Height) / 2);
                }
            }
        }
    }

    public class BGDropDownColorTable : ProfessionalColorTable
    {
        public override Color MenuItemBorder
        {
            // A transparent item border leaves only the selected fill visible.
            get { return Color.Transparent; }
        }
        public override Color MenuItemSelected
        {
            get
            {
                return this.MenuItemSelectedColor;
            }
        }
        public Color MenuItemSelectedColor { get; set; } = ColorTranslator.FromHtml("#2d86f4");
    }
}
