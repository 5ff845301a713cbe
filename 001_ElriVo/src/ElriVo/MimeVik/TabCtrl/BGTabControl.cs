/*
 * Provides a WinForms tab control that paints every tab header itself. It can draw an arched shape
 * for the selected tab, configurable border lines, and a "×" close glyph, and it adds a
 * right-click menu for closing one, all or the other tabs. Every appearance setter calls
 * Invalidate, and OnPaint reads the same fields on the next repaint. OnDeselected records each tab
 * left behind in a bounded stack, and CloseTab pops that stack to pick which tab to show when the
 * selected one is closed. With FixedFirstTab on, CloseAllTab keeps the first tab, and neither the
 * painter nor the left-click handler offers it a close button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ElriVo.MimeVik.DropDown;
using ElriVo.Base;
using System.ComponentModel;

namespace ElriVo.MimeVik.TabCtrl
{
    /// <summary>
    ///带控制按钮的TabControl
    ///</summary>
    public class BGTabControl : TabControl
    {
        #region Private Members

        /// <summary>
        /// tab选中时的颜色
        /// </summary>
        private Color SelectedColor = ColorTranslator.FromHtml("#f0f0f2");
        /// <summary>
        ///鼠标移到tab上的颜色
        /// </summary>
        private Color MoveColor = Color.White;
        /// <summary>
        /// tab中的字体颜色
        /// </summary>
        private Color FontColor = ColorTranslator.FromHtml("#404040"); 

        private bool _ShowTitleBorder = false;
        private Color _TitleBorderColor = ColorTranslator.FromHtml("#d9d9d9");
        private Font _TitleTextFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        private int _TitleBorderWidth = 1;
        private int TextLeft = 10;
        private bool _EnableClosed = true;
        private int _LeftLineHeight = 34;
        private int _RightLineHeight = 34;
        private int _TopRadius = 4;
        private int _BottomRadius = 8;
        private bool _IsTabArc = true;
        private Size _TabControlItemSize = new Size(100, 34);
        private Color _TabControlBackColor = ColorTranslator.FromHtml("#f0f0f2");
        /// <summary>
        /// A new one-element array of this enum holds its zero value, All, so by default an enabled
        /// title border is a full rectangle.
        /// </summary>
        private MyTabControlLinePosition[] _TitleBorderLinePosition = new MyTabControlLinePosition[1];
        private BGContextMenuStrip rightButtonContextMenu;
        private Color _TitleMoveForeColor = ColorTranslator.FromHtml("#404040");
        #endregion

        /// <summary>
        /// 是否显示标题边框
        /// </summary>
        [Browsable(true)]
        [Description("是否显示选项卡标题边框")]
        [Category("自定义-边框")]
        [DefaultValue(typeof(bool), "false")]
        public bool ShowTitleBorder
        {
            get { return _ShowTitleBorder; }
            set
            {
                _ShowTitleBorder = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 标题边框宽度
        /// </summary>
        [Browsable(true)]
        [Description("选项卡标题边框宽度")]
        [Category("自定义-边框")]
        [DefaultValue(typeof(int), "1")]
        public int TitleBorderWidth
        {
            get { return _TitleBorderWidth; }
            set
            {
                _TitleBorderWidth = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 标题边框颜色
        /// </summary>
        [Browsable(true)]
        [Description("选项卡标题边框颜色")]
        [Category("自定义-边框")]
        [DefaultValue(typeof(Color), "217, 217, 217")]
        public Color TitleBorderColor
        {
            get { return _TitleBorderColor; }
            set
            {
                _TitleBorderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 上部圆弧
        /// </summary>
        [Browsable(true)]
        [Description("选项卡标题上方圆弧")]
        [Category("自定义-Tab标题")]
        public int TopRadius
        {
            get { return _TopRadius; }
            set
            {
                _TopRadius = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 下部圆弧宽度
        /// </summary>
        [Browsable(true)]
        [Description("选项卡标题下方圆弧")]
        [Category("自定义-Tab标题")]
        public int BottomRadius
        {
            get { return _BottomRadius; }
            set
            {
                _BottomRadius = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 是否启用圆弧
        /// </summary>
        [Browsable(true)]
        [Description("选项卡标题是否启用圆弧样式")]
        [Category("自定义-Tab标题")]
        public bool IsTabArc
        {
            get { return _IsTabArc; }
            set
            {
                _IsTabArc = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 标题边框显示控制
        /// </summary>
        [Browsable(true)]
        [Description("选项卡标题边框位置")]
        [Category("自定义-边框")]
        [DefaultValue(typeof(MyTabControlLinePosition), "All")]
        public MyTabControlLinePosition[] TitleBorderLinePosition
        {
            get { return _TitleBorderLinePosition; }
            set
            {
                // Compares array references only, so changing an element inside the current array
                // does not trigger a repaint by itself.
                if (_TitleBorderLinePosition == value)
                {
                    return;
                }
                _TitleBorderLinePosition = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 左边框高度
        /// </summary>
        [Browsable(true)]
        [Description("选项卡标题边框左线高度")]
        [Category("自定义-边框")]
        public int LeftLineHeight
        {
            get { return _LeftLineHeight; }
            set
            {
                _LeftLineHeight = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 右边框高度
        /// </summary>
        [Browsable(true)]
        [Description("选项卡标题边框右线高度")]
        [Category("自定义-边框")]
        public int RightLineHeight
        {
            get { return _RightLineHeight; }
            set
            {
                _RightLineHeight = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 选项卡标题左边距
        /// </summary>
        [Browsable(true)]
        [Description("选项卡标题左边距")]
        [Category("自定义-标题")]
        [DefaultValue(typeof(int), "10")]
        public int TitleTextLeft
        {
            get { return TextLeft; }
            set
            {
                TextLeft = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 标题字体颜色
        /// </summary>
        [Browsable(true)]
        [Description("选项卡标题字体颜色")]
        [Category("自定义-标题")]
        [DefaultValue(typeof(Color), "64, 64, 64")]
        public Color TitleFontColor
        {
            get { return FontColor; }
            set
            {
                FontColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 标题的字体
        /// </summary>
        [Browsable(true)]
        [Description("选项卡标题字体")]
        [Category("自定义-标题")]
        public Font TitleTextFont
        {
            get { return _TitleTextFont; }
            set
            {
                _TitleTextFont = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 是否启动关闭按钮
        /// </summary>
        [Browsable(true)]
        [Description("是否显示选项卡关闭按钮")]
        [Category("自定义-标题")]
        [DefaultValue(typeof(Color), "Black")]
        public bool EnableClosed
        {
            get { return _EnableClosed; }
            set
            {
                _EnableClosed = value;
                Invalidate();
            }
        }

        /// <summary>
        /// When true, the first tab gets no close glyph, ignores close-button clicks and survives
        /// CloseAllTab; CloseTab itself only refuses when a single page is left.
        /// </summary>
        [Browsable(true)]
        [Description("固定第一个tab，不允许关闭")]
        [Category("自定义-外观")]
        public bool FixedFirstTab { get; set; } = true;

        /// <summary>
        /// 选中的顏色
        /// </summary>
        [Browsable(true)]
        [Description("选项卡标题字体选中颜色")]
        [Category("自定义-标题")]
        [DefaultValue(typeof(Color), "White")]
        public Color TitleSelectedColor
        {
            get { return SelectedColor; }
            set
            {
                SelectedColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 滑过颜色
        /// </summary>
        [Browsable(true)]
        [Description("选项卡标题悬浮颜色")]
        [Category("自定义-标题")]
        [DefaultValue(typeof(Color), "White")]
        public Color TitleMoveColor
        {
            get { return MoveColor; }
            set
            {
                MoveColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 字体悬浮颜色
        /// </summary>
        [Category("自定义-标题")]
        [Description("选项卡标题字体悬浮颜色"),]
        public Color TitleMoveForeColor
        {
            get { return _TitleMoveForeColor; }
            set
            {
                _TitleMoveForeColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 控件背景色
        /// </summary>
        [Browsable(true)]
        [Description("整个控件的背景色")]
        [Category("自定义-外观")]
        public Color TabControlBackColor
        {
            get { return _TabControlBackColor; }
            set
            {
                _TabControlBackColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// ItemSize
        /// </summary>
        [Browsable(true)]
        [Description("TabControl ItemSize")]
        [Category("自定义-外观")]
        public Size TabControlItemSize
        {
            get { return _TabControlItemSize; }
            set
            {
                _TabControlItemSize = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 记录已经选中过的tab页面
        /// </summary>
        FixedStack<TabPage> selectedPages = new FixedStack<TabPage>(500);

        /// <summary>
        /// 构造函数
        /// </summary>
        public BGTabControl()
        {
            // DrawMode is switched between SuspendLayout and ResumeLayout(false), so no layout
            // pass runs for the intermediate state.
            this.SuspendLayout();
            //可对TabControl中的Tap进行背景设计，允许重写TabControl相关颜色的方法。
            //根据用户配置的ImageIndex和ImageSize在tab上绘制图像。
            //不调用OnDrawItem的时候属性不起作用
            //与 OwnerDrawVariable 之间的区别 ：OwnerDrawFixed模式下Tab选项卡的宽度都是固定的（可以设置），而OwnerDrawVariable模式下选项卡的宽度是由卡标签的大小来决定的。   
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.ResumeLayout(false);
            //可以完全控制选项卡产生时的大小，必须将SizeMode属性Fixed设置后Size属性才起作用
            SizeMode = TabSizeMode.Fixed;
            Multiline = false;
            // TabMenu_DrawItem does no drawing; the first DrawItem event only switches the control
            // to full user painting, after which OnPaint draws everything.
            DrawItem += TabMenu_DrawItem;
            MouseDown += MyTabControl_MouseDown;

            // The menu is built once and reused; the handlers read curRightClickTabIndex, which
            // MyTabControl_MouseDown sets when the menu opens.
            rightButtonContextMenu = new BGContextMenuStrip()
            {
                ItemEffect = new MimeVik.DropDown.ItemCommonEffect[]
                {
                    new MimeVik.DropDown.ItemCommonEffect()
                    {
                        ItemWidth=100,
                        ItemSelectedBackColor=Color.FromArgb(227,227,230),
                        ItemSelectedForeColor=Color.FromArgb(64,64,64)
                    }
                }
            };
            var closeCurrentItem = new BGDropDown.BGDropDownItem() {
                Text = "关闭"
            };
            var closeAllItem = new BGDropDown.BGDropDownItem()
            {
                Text = "关闭所有"
            };
            var closeElseItem = new BGDropDown.BGDropDownItem()
            {
                Text = "关闭其它"
            };

            closeCurrentItem.Click += closeCurrentItem_Click;
            closeAllItem.Click += closeAllItem_Click;
            closeElseItem.Click += closeElseItem_Click;

            rightButtonContextMenu.Items.AddRange(new ToolStripItem[]{
                closeCurrentItem,
                closeAllItem,
                closeElseItem});
        }

        #region Private Fields

        /// <summary>
        /// Stays -1 when the right click landed outside every tab header, which makes the "close"
        /// and "close others" items do nothing.
        /// </summary>
        private int curRightClickTabIndex = -1; //记录当前鼠标右键时所在的tabPage的IndexId
        private int index = -1;

        #endregion
        #region Public Interface
        /// <summary>
        /// 实现Tab页关闭功能
        /// </summary>
        /// <param name="tab"></param>
        public void CloseTab(TabPage tab)
        {
            // Only the page count is checked here, not whether the tab is the first one; with
            // FixedFirstTab off, the last remaining page can be closed.
            if (FixedFirstTab && TabPages.Count == 1) {
                return;
            }
            // Closing the visible tab first moves the selection elsewhere, so the control never
            // shows a page that is about to be disposed.
            if (SelectedTab == tab)
            {
                TabPage last = null;
                // Closed pages are disposed but stay in the history, so entries are popped until a
                // live one is found; such stale entries are dropped along the way.
                while (selectedPages.Count() > 0)
                {
                    last = selectedPages.Pop();
                    if(last != null && !last.IsDisposed)
                    {
                        break;
                    }
                }
                if(last != null && !last.IsDisposed)
                {
                    SelectedTab = last;
                }
                else if (TabPages.Count > 1)
                {
                    // With no usable history, the first page is chosen; when only this tab
                    // remains, the selection is left to the base control after removal.
                    SelectedTab = TabPages[0];
                }  
            }
            // The page is removed before it is disposed, so disposal no longer touches a page that
            // belongs to the collection.
            TabPages.Remove(tab);
            if(tab != null && !tab.IsDisposed)
            {
                tab.Dispose();
            }
        }
        /// <summary>
        /// 关闭全部Tab页
        /// </summary>
        public void CloseAllTab(int exceptIdx = -1)
        {
            // Walks from the end so each removal only shifts indices that have already been
            // visited; e.g. with 4 pages and exceptIdx 2, pages 3 and 1 go, and 0 goes too unless
            // FixedFirstTab is set.
            for (int i = TabPages.Count - 1; i >= 0; i--)
            {
                if (FixedFirstTab && i == 0) {
                    continue;
                }
                if (exceptIdx != i)
                {
                    TabPage tab = TabPages[i];
                    TabPages.Remove(tab);
                    if (tab != null && !tab.IsDisposed)
                    {
                        tab.Dispose();
                    }
                }
            }
            // Every page left in the history is either kept or disposed now, so the history is
            // emptied rather than left full of dead entries.
            selectedPages.Clear();
        }
        #endregion

        protected override void OnDeselected(TabControlEventArgs e)
        {
            base.OnDeselected(e);
            // Pushes the tab being left unless it already sits on top, so switching back and forth
            // between two tabs does not stack the same page twice in a row.
            if (e.TabPage != null && !e.TabPage.IsDisposed && selectedPages.Peek() != e.TabPage)
            {
                selectedPages.Push(e.TabPage);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle rect = this.ClientRectangle;

            //画背景
            using (SolidBrush backBrush = new SolidBrush(TabControlBackColor))
            {
                // The whole client area is flooded first; the headers drawn below paint over their
                // own rectangles.
                e.Graphics.FillRectangle(backBrush, rect);
            }

            //绘制item高度
            if (this.ItemSize != this.TabControlItemSize) {
                // Assigned only when it differs, so repeated paints do not keep resetting the
                // header size that GetTabRect relies on.
                this.ItemSize = this.TabControlItemSize;
            }
            
            //边框画笔
            Pen pen = new Pen(_TitleBorderColor, _TitleBorderWidth);
            StringFormat strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Near;
            for (int i = 0; i < TabCount; i++)
            {
                Graphics g = e.Graphics;
                //tab标题区域
                Rectangle titleRectangle = GetTabRect(i);

                //绘制标题背景
                if (SelectedIndex == i)
                {
                    if (IsTabArc)
                    {
                        var left = titleRectangle.Left;
                        var top = titleRectangle.Top;
                        var width = titleRectangle.Width;
                        var height = titleRectangle.Height;
                        GraphicsPath myPath = new GraphicsPath();
                        // For a tab at left L with height 34 and the defaults BottomRadius 8 and
                        // TopRadius 4, this arc flares from (L, 36) up to (L+8, 28). The next two
                        // arcs round the top corners at L+8 and L+92, and the last mirrors the
                        // flare, ending at (L+100, T+34). The vertical position here is taken from
                        // the height alone, not from top.
                        myPath.AddArc(left - _BottomRadius, height - 2 * _BottomRadius + 2, _BottomRadius * 2, _BottomRadius * 2, 90, -90);
                        myPath.AddArc(left + _BottomRadius, top, 2 * _TopRadius, 2 * _TopRadius, 180, 90);
                        myPath.AddArc(left + width - _BottomRadius - _TopRadius * 2, top, _TopRadius * 2, _TopRadius * 2, 270, 90);
                        myPath.AddArc(left + width - _BottomRadius, top + height - _BottomRadius * 2, _BottomRadius * 2, _BottomRadius * 2, 180, -90);
                        myPath.CloseAllFigures();

                        using (SolidBrush moveBrush = new SolidBrush(MoveColor))
                        {
                            g.FillPath(moveBrush, myPath);
                        }
                        myPath.Dispose();
                    }
                    else
                    {
                        using (SolidBrush moveBrush = new SolidBrush(MoveColor))
                        {
                            g.FillRectangle(moveBrush, titleRectangle);
                        }
                    }
                }
                else
                {
                    using (SolidBrush selBrush = new SolidBrush(SelectedColor))
                    {
                        g.FillRectangle(selBrush, titleRectangle);
                    }
                }

                //绘制tab标题边框
                if (ShowTitleBorder)
                {
                    var titleRec = GetTabRect(i);
                    // All takes precedence: when it is in the array, the full rectangle is drawn
                    // and the individual sides are ignored.
                    if (_TitleBorderLinePosition.Contains(MyTabControlLinePosition.All))
                    {
                        g.DrawRectangle(pen, titleRec);
                    }
                    else
                    {
                        if (_TitleBorderLinePosition.Contains(MyTabControlLinePosition.Left))
                        {
                            // With arcs on, the left line is left out on the selected tab and on
                            // the tab just after it, so no line crosses the flared arc; with arcs
                            // off it is always drawn.
                            if (IsTabArc && i != SelectedIndex && i != SelectedIndex + 1 || !IsTabArc)
                            {
                                // The line is centred vertically: a header 34 high with
                                // LeftLineHeight 20 gets an inset of (34-20)/2 = 7, so it runs
                                // from Top+7 to Bottom-7.
                                g.DrawLine(pen, titleRec.Left, titleRec.Top + (titleRec.Height - LeftLineHeight) / 2,
                                    titleRec.Left, titleRec.Bottom - (titleRec.Height - LeftLineHeight) / 2);
                            }
                        }
                        if (_TitleBorderLinePosition.Contains(MyTabControlLinePosition.Right))
                        {
                            // Mirrors the left-line rule: with arcs on, it is left out on the
                            // selected tab and on the tab just before it.
                            if (IsTabArc && i != SelectedIndex && i != SelectedIndex - 1 || !IsTabArc)
                            {
                                g.DrawLine(pen, titleRec.Right, titleRec.Top + (titleRec.Height - RightLineHeight) / 2,
                                    titleRec.Right, titleRec.Bottom - (titleRec.Height - RightLineHeight) / 2);
                            }
                        }
                        if (_TitleBorderLinePosition.Contains(MyTabControlLinePosition.Top))
                        {
                            g.DrawLine(pen, titleRec.Left, titleRec.Top, titleRec.Right, titleRec.Top);
                        }
                        if (_TitleBorderLinePosition.Contains(MyTabControlLinePosition.Bottom))
                        {
                            g.DrawLine(pen, titleRec.Left, titleRec.Bottom, titleRec.Right, titleRec.Bottom);
                        }
                    }
                }
                //绘制标题文字
                SolidBrush drawBrush = new SolidBrush(SelectedIndex == i ? TitleMoveForeColor : TitleFontColor);
                // This shift also moves the close glyph below, because the glyph position is
                // computed from this already offset rectangle.
                titleRectangle.X += TextLeft;

                var titleSize = g.MeasureString(TabPages[i].Text, TitleTextFont);
                // The text box is 40 px (arc) or 30 px narrower than the header, leaving room for
                // the close glyph, and it is centred vertically using the measured text height.
                g.DrawString(TabPages[i].Text, TitleTextFont, drawBrush, new RectangleF(titleRectangle.X, titleRectangle.Y + (titleRectangle.Height - titleSize.Height) / 2, titleRectangle.Width - (IsTabArc ? 40 : 30), titleSize.Height), StringFormat.GenericDefault);
                if (_EnableClosed)
                {
                    if (i == 0 && FixedFirstTab) {
                        // The brush is released here because the continue skips the Dispose at the
                        // end of the loop body.
                        drawBrush.Dispose();
                        continue;
                    }
                    //绘制关闭按钮
                    using (Pen p = new Pen(Color.Black))
                    using (Font closeFont = new Font("微软雅黑", 11))
                    {
                        // For a header 100 wide at X 0 with TextLeft 10 and arcs on, the glyph
                        // starts at 10 + (100 - 40) + 2 = 72, one pixel higher than the header.
                        int tileRecX = titleRectangle.X + (titleRectangle.Width - (IsTabArc ? 40 : 30));
                        titleRectangle.X = tileRecX + 2;
                        titleRectangle.Y -= 1;
                        g.DrawString("×", closeFont, drawBrush, titleRectangle, strFormat);
                    }
                }
                drawBrush.Dispose();
            }
            pen.Dispose();
            strFormat.Dispose();
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle tabRect = base.DisplayRectangle;
                // Widens the page area by 2 px on each side horizontally, raises it by 2 px and
                // adds 5 px of height, so pages cover the border the base control leaves around
                // them.
                return new Rectangle(tabRect.Left - 2, tabRect.Top - 2, tabRect.Width + 4, tabRect.Height + 5);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            try
            {
                // The Graphics is disposed when the if-block ends; this draws straight onto the
                // screen outside a paint cycle.
                using (Graphics g = this.CreateGraphics())
                if (index != -1)
                {
                    // Repaints the header named by index only if it is not the selected tab, using
                    // the same background, text and glyph layout as the unselected branch of
                    // OnPaint.
                    if (TabPages[index] != SelectedTab)
                    {
                        g.FillRectangle(new SolidBrush(SelectedColor), GetTabRect(index));
                        SolidBrush drawBrush = new SolidBrush(TitleFontColor);
                        RectangleF titleRec = GetTabRect(index);
                        StringFormat strFormat = new StringFormat();
                        strFormat.LineAlignment = StringAlignment.Center;
                        strFormat.Alignment = StringAlignment.Near;
                        titleRec.X += TextLeft;

                        var titleSize = g.MeasureString(Controls[index].Text, TitleTextFont);
                        g.DrawString(Controls[index].Text, TitleTextFont, drawBrush, new RectangleF(titleRec.X, titleRec.Y + (titleRec.Height - titleSize.Height) / 2, titleRec.Width - (IsTabArc ? 40 : 30), titleSize.Height), StringFormat.GenericDefault);
                        if (_EnableClosed)
                        {
                            //绘制关闭按钮
                            int tileRecX = (int)(titleRec.X + (titleRec.Width - (IsTabArc ? 40 : 30)));
                            titleRec.X = tileRecX + 2;
                            titleRec.Y -= 1;
                            g.DrawString("×", new Font("微软雅黑", 11), drawBrush, titleRec, strFormat);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reset after any redraw; any exception during the direct drawing is swallowed so
            // leaving the control never throws.
            index = -1;
            base.OnMouseLeave(e);
        }
        #region Private Methods
        /// <summary>
        /// 绘制Tab标签。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabMenu_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Enables UserPaint so Windows stops drawing the headers and OnPaint takes over, with
            // double buffering to avoid flicker while the custom shapes are drawn.
            this.SetStyle(ControlStyles.UserPaint
                    | ControlStyles.ResizeRedraw
                    | ControlStyles.SupportsTransparentBackColor
                    | ControlStyles.AllPaintingInWmPaint
                    | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        /// <summary>
        /// 鼠标按下响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTabControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.Clicks == 1)
                {
                    // The menu opens even when the click is outside every header; the loop then
                    // leaves the index at -1 and the menu items do nothing.
                    rightButtonContextMenu.Show(this, e.X, e.Y);
                    curRightClickTabIndex = -1;
                    for (int i = 0; i < TabPages.Count; i++)
                    {
                        if (GetTabRect(i).Contains(e.X, e.Y))
                        {
                            curRightClickTabIndex = i;
                            // Returns on the first header that contains the point; tab rectangles
                            // do not overlap in single-line mode, so at most one matches.
                            return;
                        }
                    }
                }
            }
            else if (e.Button == MouseButtons.Left && _EnableClosed)
            {
                //鼠标点击的位置
                //20像素正方形关闭按钮
                int btnSize = 20;
                int mx = e.X;
                int my = e.Y;
                if (SelectedIndex < 0)
                {
                    return;
                }
                // Only the selected tab's button is hit-tested. The 20 px square sits 23 px left
                // of the header's right edge and 4 px below its top; for a header at (0,0) 100
                // wide it spans x 77–97, y 4–24.
                Rectangle rec = GetTabRect(SelectedIndex);
                rec.Offset(rec.Width - (btnSize + 3), 4);
                rec.Width = btnSize;
                rec.Height = btnSize;
                // Tests the close rules after building the rectangle: a lone tab, or a fixed first
                // tab while selected, cannot be closed by a click.
                if (TabCount == 1 || (FixedFirstTab && SelectedIndex == 0))
                {
                    return;
                }

                // Strict comparisons, so a click exactly on the square's edge does not close the
                // tab.
                if (mx > rec.X && mx < rec.Right && my > rec.Y && my < rec.Bottom)
                {
                    CloseTab(SelectedTab);
                }
            }
        }

        private void closeElseItem_Click(object sender, EventArgs e)
        {
            if (curRightClickTabIndex < 0 || curRightClickTabIndex >= TabPages.Count)
            {
                return;
            }
            // Selects the kept tab first, so CloseAllTab never removes the tab that is currently
            // selected.
            SelectedIndex = curRightClickTabIndex;
            // With FixedFirstTab on, the first tab survives too, even when it was not the one
            // clicked.
            CloseAllTab(curRightClickTabIndex);
        }

        private void closeAllItem_Click(object sender, EventArgs e)
        {
            // No index is passed, so every tab is closed except the first one when FixedFirstTab
            // is on.
            CloseAllTab();
        }

        private void closeCurrentItem_Click(object sender, EventArgs e)
        {
            // The index comes from the last right click; this rejects the -1 from a miss and any
            // index that is no longer in range.
            if (curRightClickTabIndex < 0 || curRightClickTabIndex >= TabPages.Count)
            {
                return;
            }
            CloseTab(TabPages[curRightClickTabIndex]);
        }
        #endregion
        #region TabControlLinePosition
        /// <summary>
        /// 边框样式
        /// </summary>
        public enum MyTabControlLinePosition
        {
            /// <summary>
            /// All draws the whole rectangle and overrides the other values; Left, Right, Top and
            /// Bottom each add one side and can be combined in the array.
            /// </summary>
            All,
            Left,
            Right,
            Top,
            Bottom
        }
        #endregion
    }
}
