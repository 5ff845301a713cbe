/*
 * A tab strip that paints its own header: it fills the client area with one background colour,
 * draws a thin underline under each tab (active colour for the selected tab, default colour for
 * the rest), can draw a full-width line behind them, and centres each tab's title. The constructor
 * switches the control to owner-draw, and its DrawItem handler then turns on UserPaint, so
 * painting runs through the OnPaint override. Each appearance property stores its value and calls
 * Invalidate, and OnPaint reads them all on the next repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElriVo.MimeVik.TabCtrl
{
    /// <summary>
    /// 顶部TabControl-自绘
    /// </summary>
    public class BGTabControlLine:System.Windows.Forms.TabControl
    {
        #region 状态字段
        /// <summary>
        /// Default tab size; OnPaint copies it into ItemSize, so tabs are 100 by 34 pixels unless
        /// changed.
        /// </summary>
        private System.Drawing.Size _TabControlItemSize = new System.Drawing.Size(100,34);
        private System.Drawing.Color _TabControlBackColor = System.Drawing.Color.White;
        private System.Drawing.Color _TitleLineActiveColor = System.Drawing.ColorTranslator.FromHtml("#2d86f4");
        private System.Drawing.Color _TitleLineNegativeColor = System.Drawing.ColorTranslator.FromHtml("#ebebeb");
        private System.Drawing.Color _TitleForeColor = System.Drawing.Color.Black;
        /// <summary>
        /// Pen width in pixels, shared by the full-width line and every per-tab underline.
        /// </summary>
        private int _TitleLineWidth = 2;
        private bool _FullTitleLine = false;
        /// <summary>
        /// Size 12 is in pixels because of GraphicsUnit.Pixel, not points.
        /// </summary>
        private System.Drawing.Font _TitleTextFont = new System.Drawing.Font("微软雅黑" , 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        #endregion

        #region 属性
        /// <summary>
        /// Tab标题下划线活跃色
        /// </summary>
        [Browsable(true), Description("Tab标题下划线的活跃色"), Category("自定义-外观")]
        public System.Drawing.Color TitleLineActiveColor
        {
            get { return _TitleLineActiveColor; }
            // Invalidate makes the new colour show on the next OnPaint without waiting for another
            // redraw.
            set { _TitleLineActiveColor = value; this.Invalidate();}
        }

        /// <summary>
        /// Tab标题字体颜色
        /// </summary>
        [Browsable(true), Description("Tab标题字体颜色"), Category("自定义-外观")]
        public System.Drawing.Color TitleForeColor
        {
            get { return _TitleForeColor; }
            set { _TitleForeColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Tab标题的字体
        /// </summary>
        [Browsable(true), Description("Tab标题文字字体"), Category("自定义-外观")]
        public System.Drawing.Font TitleTextFont
        {
            get { return _TitleTextFont; }
            set { _TitleTextFont = value; this.Invalidate(); }
        }

        /// <summary>
        /// Tab标题下划线是否充满
        /// </summary>
        [Browsable(true), Description("Tab标题划线是否充满区域"), Category("自定义-外观")]
        public bool FullTitleLine
        {
            get { return _FullTitleLine; }
            set { _FullTitleLine = value; this.Invalidate(); }
        }

        /// <summary>
        /// 下划线宽度
        /// </summary>
        [Browsable(true), Description("Tab标题下划线宽度"), Category("自定义-外观")]
        public int TitleLineWidth
        {
            get { return _TitleLineWidth; }
            set { _TitleLineWidth = value; this.Invalidate(); }
        }

        /// <summary>
        /// Tab标题下划线默认色
        /// </summary>
        [Browsable(true), Description("Tab标题下划线的默认色"), Category("自定义-外观")]
        public System.Drawing.Color TitleLineNegativeColor
        {
            get { return _TitleLineNegativeColor; }
            set { _TitleLineNegativeColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        [Browsable(true), Description("整个控件的背景色"), Category("自定义-外观")]
        public System.Drawing.Color TabControlBackColor
        {
            get { return _TabControlBackColor; }
            set { _TabControlBackColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 大小
        /// </summary>
        [Browsable(true), Description("TabControl ItemSize"), Category("自定义-外观")]
        public System.Drawing.Size TabControlItemSize
        {
            get { return _TabControlItemSize; }
            // Only the field changes here; OnPaint applies it to ItemSize.
            set { _TabControlItemSize = value; this.Invalidate(); }
        }
        #endregion


        public BGTabControlLine()
            : base()
        {
            this.SuspendLayout();
            // OwnerDrawFixed makes the control raise DrawItem, which is what runs TabMenu_DrawItem
            // and switches on UserPaint.
            this.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.ResumeLayout(false);
            // Fixed size mode makes every tab use ItemSize instead of a width fitted to its text.
            this.SizeMode = TabSizeMode.Fixed;
            // A single row keeps every tab rect in one band at the top, so the full-width line
            // lies directly under them.
            this.Multiline = false;
            this.DrawItem += new DrawItemEventHandler(TabMenu_DrawItem);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Base painting runs first, then the background fill covers the whole client
            // rectangle.
            base.OnPaint(e);

            Graphics g = e.Graphics;

            // 大类背景
            Rectangle rect = this.ClientRectangle;
            using (SolidBrush backBrush = new SolidBrush(this.TabControlBackColor)) g.FillRectangle(backBrush,rect);

            // ItemSize is assigned only when it differs, because setting it lays the tabs out
            // again.
            if(this.ItemSize != TabControlItemSize) this.ItemSize = TabControlItemSize;

            // Titles are centred both ways in each tab rect. The full-width line drawn next sits
            // at Top + ItemSize.Height + 1, so with the default height 34 it is at Top + 35. It is
            // drawn before the loop, so the per-tab underlines paint over it.
            StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center };
            //绘制整体下划线
            if(FullTitleLine) using (Pen fullPen = new Pen(this.TitleLineNegativeColor, TitleLineWidth)) g.DrawLine(fullPen, rect.Left, rect.Top + this.ItemSize.Height + 1 , rect.Left + rect.Width, rect.Top + this.ItemSize.Height + 1);

            // GetTabRect gives each tab's bounds. The underline is the bottom pixel row, at Top +
            // Height - 1; a rect at top 0 with height 34 gets its line at y = 33.
            for (int i = 0; i < this.TabCount; i++)
            {
                //绘制下划线
                Rectangle myTabRect = this.GetTabRect(i);
                // Only the tab at SelectedIndex gets the active colour; every other tab gets the
                // default colour.
                if (this.SelectedIndex == i)
                {
                    using (Pen activePen = new Pen(this.TitleLineActiveColor, TitleLineWidth)) g.DrawLine(activePen, myTabRect.Left, myTabRect.Top + myTabRect.Height - 1, myTabRect.Left + myTabRect.Width, myTabRect.Top + myTabRect.Height - 1);
                }
                else
                {
                    using (Pen negativePen = new Pen(this.TitleLineNegativeColor, TitleLineWidth)) g.DrawLine(negativePen, myTabRect.Left, myTabRect.Top + myTabRect.Height - 1, myTabRect.Left + myTabRect.Width, myTabRect.Top + myTabRect.Height - 1);
                };

                //绘制标题
                TabPage tabPage = this.TabPages[i];
                // Tabs with a null or empty title get an underline but no text.
                if (!String.IsNullOrEmpty(tabPage.Text))
                {
                    using (SolidBrush textBrush = new SolidBrush(this.TitleForeColor)) g.DrawString(tabPage.Text,this.TitleTextFont, textBrush , myTabRect , sf);
                }
            }
            sf.Dispose();
        }

        private void TabMenu_DrawItem(object sender, DrawItemEventArgs e)
        {
            // UserPaint hands all painting to OnPaint. ResizeRedraw repaints on resize, and
            // AllPaintingInWmPaint with OptimizedDoubleBuffer reduce flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // UpdateStyles applies the changed styles to the existing window.
            this.UpdateStyles();
        }
    }
}
