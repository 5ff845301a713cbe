/*
 * Paints a top-level navigation menu entry that keeps one background colour whether or not it is
 * hovered. When its image and text both fit the area being painted, it repaints them itself over
 * the base painting, with the text centred and the image placed just to its left. When the entry
 * is expanded, it draws a coloured vertical bar along the left edge. The constructor sets the
 * colours first, and then InitializeComponent fixes the padding, the centred alignment and the
 * unscaled image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.Navigation
{
   public class NavigationRootMenuItem:NavigationChildMenuItem
    {
        /// <summary>
        /// 选中时左侧边框宽度:px
        /// </summary>
        private const int selectedBorderSpan = 4;
        /// <summary>
        /// 图片和文本之前的距离：px
        /// </summary>
        private const int imgTxtSpan = 5;
        /// <summary>
        /// 未展开时的背景颜色
        /// </summary>
        private Color normalBackColor = ColorTranslator.FromHtml("#3f3f40");
        /// <summary>
        /// 展开时选中的颜色
        /// </summary>
        private Color selectedBorderColor = ColorTranslator.FromHtml("#2d86f4");

        public NavigationRootMenuItem()
        {
            BackColor = normalBackColor;
            // The hover colour is the same as the normal colour, so pointing at the entry leaves
            // its background unchanged.
            HoverBackColor = BackColor;
            this.InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.Image != null)
            {
                Graphics g = e.Graphics;
                SizeF strSize = g.MeasureString(this.Text, this.Font);
                if (!(Image.Width + strSize.Width + imgTxtSpan > e.ClipRectangle.Width))//文本够宽
                {
                    if (!(Image.Height > e.ClipRectangle.Height))
                    {
                        if (!(strSize.Height > e.ClipRectangle.Height))
                        { 
                            //给文本分配区域：比文本宽的一段区域，让图片和文本一起可以水平居中
                            Rectangle rect = e.ClipRectangle;
                                // The text box is exactly as wide as the text and centred in the
                                // clip. For example, a 200 px clip with 60 px of text gives s1 =
                                // 140, so the box starts 70 px in and is 61 px wide. A 16 px image
                                // then sits at rect.X - 21.
                                int s1 = (e.ClipRectangle.Width - (int)strSize.Width);
                                rect.X += s1 / 2;
                                rect.Width = ((int)strSize.Width + 1);
                            // The clip area is cleared first so the image and text already painted
                            // by the base class do not show through.
                            using (SolidBrush backBrush = new SolidBrush(BackColor))
                            using (SolidBrush foreBrush = new SolidBrush(ForeColor))
                            {
                                g.FillRectangle(backBrush, e.ClipRectangle);
                                g.DrawString(this.Text, this.Font, foreBrush, rect, new StringFormat() { LineAlignment = StringAlignment.Center });
                            }
                            //计算图片位置
                            int imgX = rect.X - Image.Width - imgTxtSpan;
                            int imgY = e.ClipRectangle.Y + (e.ClipRectangle.Height - Image.Height) / 2;
                            g.DrawImageUnscaled(Image, imgX, imgY);
                        }
                    }
                }
            }
            if (IsExpanded)
            {
                //选中时的左侧指示
                using (Pen borderPen = new Pen(selectedBorderColor, ElriVo.Navigation.NavigationRootMenuItem.selectedBorderSpan))
                {
                    e.Graphics.DrawLine(borderPen, 0, ElriVo.Navigation.NavigationRootMenuItem.selectedBorderSpan, 0, Height - ElriVo.Navigation.NavigationRootMenuItem.selectedBorderSpan);
                }
            }
        }
        private void InitializeComponent()
        {
            this.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ImageScaling = ToolStripItemImageScaling.None;
        }
    }
}
