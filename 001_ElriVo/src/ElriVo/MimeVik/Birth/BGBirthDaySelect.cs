/*
 * Draws a birth-date picker as three fixed rounded boxes side by side, for year, month and day.
 * Each box shows its current text and a drop-down arrow. Clicking a box opens a ToolStripDropDown
 * that hosts a ListView of choices: eighty years counting back from the current one, twelve
 * months, or as many days as the chosen month has. Picking a year or month stores the text and
 * rebuilds the day list with DateTime.DaysInMonth. It then pulls the day back if it no longer
 * fits, closes the drop-down and raises the matching click event. The three text fields are the
 * shared state: each setter repaints on change, and BirthDay joins them with dashes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using ElriVo.Properties;

namespace ElriVo.MimeVik.Birth
{
    /// <summary>
    /// 出生日期选择控件
    /// </summary>
    [ToolboxItem(true)]
    [Description("出生日期选择控件")]
    public class BGBirthDaySelect : Control
    {
        #region 属性
        /// <summary>
        /// 出生日期
        /// </summary>
        public string BirthDay
        {
            get
            {
                // Joins the three texts as they stand, with no date validation here; right after
                // construction this yields the current year followed by "-01-01".
                return YearText + "-" + MonthText + "-" + DayText;
            }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        [DefaultValue(typeof(Color), "217, 217, 217"), Description("边框颜色"), Editor(typeof(ColorEditorExt), typeof(UITypeEditor))]
        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                // Assigning the same colour returns early, so no repaint is queued.
                if (this.borderColor == value)
                {
                    return;
                }
                this.borderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 默认尺寸
        /// </summary>
        protected override Size DefaultSize
        {
            get
            {
                // This size matches the fixed layout rectangles set in the constructor; the boxes
                // and their click areas do not scale with Size, so a larger control only adds
                // empty space.
                return new Size(230, 32);
            }
        }

        /// <summary>
        /// 默认光标
        /// </summary>
        protected override Cursor DefaultCursor
        {
            get
            {
                return Cursors.Hand;
            }
        }

        /// <summary>
        /// 圆角
        /// </summary>
        [DefaultValue(2), Description("圆角")]
        public int Radius
        {
            get
            {
                return this.radius;
            }
            set
            {
                // Radius sets the corner arc diameter (Radius * 2) used in OnPaint; the default 2
                // gives 4-pixel arcs.
                if (this.radius == value)
                {
                    return;
                }
                this.radius = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 年份选择面板
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("年份选择面板")]
        public ListView YearView
        {
            get
            {
                return this.yearView;
            }
            set
            {
                // Assigning a different ListView does not rewire it: the drop-down host and the
                // MouseClick handler were attached to the list created in the constructor.
                this.yearView = value;
            }
        }

        /// <summary>
        /// 月份选择面板
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("月份选择面板")]
        public ListView MonthView
        {
            get
            {
                return this.monthView;
            }
            set
            {
                this.monthView = value;
            }
        }

        /// <summary>
        /// 日选择面板
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("日选择面板")]
        public ListView DayView
        {
            get
            {
                return this.dayView;
            }
            set
            {
                this.dayView = value;
            }
        }

        /// <summary>
        /// 年
        /// </summary>
        public string YearText
        {
            get
            {
                return this.yearText;
            }
            set
            {
                if (this.yearText == value)
                {
                    return;
                }
                // The stored text is both what OnPaint draws and what the day-count logic reads
                // with int.Parse, so it must stay a plain number string such as "07".
                this.yearText = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 月
        /// </summary>
        public string MonthText
        {
            get
            {
                return this.monthText;
            }
            set
            {
                if (this.monthText == value)
                {
                    return;
                }
                this.monthText = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 日
        /// </summary>
        public string DayText
        {
            get
            {
                return this.dayText;
            }
            set
            {
                if (this.dayText == value)
                {
                    return;
                }
                this.dayText = value;
                this.Invalidate();
            }
        }
        #endregion

        #region 私有变量
        /// <summary>
        /// 出生日期
        /// </summary>
        private string birthDay;

        /// <summary>
        /// 边框颜色
        /// </summary>
        private Color borderColor;

        /// <summary>
        /// 圆角大小
        /// </summary>
        private int radius;

        /// <summary>
        /// 年选择展示层
        /// </summary>
        private ListView yearView;

        /// <summary>
        /// 月选择展示层
        /// </summary>
        private ListView monthView;

        /// <summary>
        /// 日选择展示层
        /// </summary>
        private ListView dayView;

        /// <summary>
        /// 年选择下拉面板
        /// </summary>
        private ToolStripDropDown yeartsdd;

        /// <summary>
        /// 年选择宿主控件
        /// </summary>
        private ToolStripControlHost yeartsch;

        /// <summary>
        /// 月选择下拉面板
        /// </summary>
        private ToolStripDropDown monthtsdd;

        /// <summary>
        /// 月选择宿主控件
        /// </summary>
        private ToolStripControlHost monthtsch;

        /// <summary>
        /// 日选择下拉面板
        /// </summary>
        private ToolStripDropDown daytsdd;

        /// <summary>
        /// 日选择宿主控件
        /// </summary>
        private ToolStripControlHost daytsch;

        /// <summary>
        /// 年
        /// </summary>
        private string yearText;

        /// <summary>
        /// 月
        /// </summary>
        private string monthText;

        /// <summary>
        /// 日
        /// </summary>
        private string dayText;

        /// <summary>
        /// 控件总体区域
        /// </summary>
        private Rectangle rect;

        /// <summary>
        /// 年区域
        /// </summary>
        private Rectangle yearRect;

        /// <summary>
        /// 月区域
        /// </summary>
        private Rectangle monthRect;

        /// <summary>
        /// 日区域
        /// </summary>
        private Rectangle dayRect;

        /// <summary>
        /// 年图片区域
        /// </summary>
        private Rectangle yearImgRect;

        /// <summary>
        /// 月图片区域
        /// </summary>
        private Rectangle monthImgRect;

        /// <summary>
        /// 日图片区域
        /// </summary>
        private Rectangle dayImgRect;
        #endregion

        #region 窗体自带变量
        /// <summary>
        /// 组件容器
        /// </summary>
        private IContainer components;

        #region 点击事件
        /// <summary>
        /// The public event forwards handlers to a private event field; it is raised from
        /// YearView_MouseClick after the year text and day list are updated and the drop-down is
        /// closed.
        /// </summary>
        public event YearClickEvent YearClick
        {
            add
            {
                this.yearClickEvent += value;
            }
            remove
            {
                this.yearClickEvent -= value;
            }
        }
        private event YearClickEvent yearClickEvent;

        /// <summary>
        /// Raised from MonthView_MouseClick once the month text is stored and the day list rebuilt.
        /// </summary>
        public event MonthClickEvent MonthClick
        {
            add
            {
                this.monthClickEvent += value;
            }
            remove
            {
                this.monthClickEvent -= value;
            }
        }
        private event MonthClickEvent monthClickEvent;

        /// <summary>
        /// Raised from DayView_MouseClick after DayText is set and the day drop-down is closed.
        /// </summary>
        public event DayClickEvent DayClick
        {
            add
            {
                this.dayClickEvent += value;
            }
            remove
            {
                this.dayClickEvent -= value;
            }
        }
        private event DayClickEvent dayClickEvent;
        #endregion
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public BGBirthDaySelect()
        {
            // These values match the DefaultValue attributes on BorderColor and Radius, so the
            // designer treats untouched properties as defaults.
            this.borderColor = Color.FromArgb(217, 217, 217);
            this.radius = 2;
            // SmallIcon view lays the items out as a grid of text entries rather than a detail
            // table.
            this.yearView = new ListView() { View = View.SmallIcon };
            this.monthView = new ListView() { View = View.SmallIcon };
            this.dayView = new ListView() { View = View.SmallIcon };
            //年初始为今年，月日初始为01
            DateTime dateTime = DateTime.Now;
            // The year comes from the clock in "yyyy" form, and month and day start at "01", so
            // BirthDay is a real date from construction on.
            this.yearText = dateTime.ToString("yyyy");
            this.monthText = "01";
            this.dayText = "01";

            // The layout is fixed: three 70-pixel boxes at x 0, 80 and 160 with 10-pixel gaps
            // between them. Each has a 6x4 arrow area 16 pixels in from its right edge at y 14.
            // Clicks in the gaps (x 70–79 and 150–159) open nothing.
            this.rect = new Rectangle(0, 0, 230, 32);//控件总体区域
            this.yearRect = new Rectangle(0, 0, 70, 32);//年区域
            this.monthRect = new Rectangle(0 + 80, 0, 70, 32);//月区域
            this.dayRect = new Rectangle(0 + 160, 0, 70, 32);//日区域
            this.yearImgRect = new Rectangle(54, 14, 6, 4);//年图片区域
            this.monthImgRect = new Rectangle(134, 14, 6, 4);//月图片区域
            this.dayImgRect = new Rectangle(214, 14, 6, 4);//日图片区域

            // UserPaint together with AllPaintingInWmPaint and OptimizedDoubleBuffer routes all
            // drawing through OnPaint into an off-screen buffer; ResizeRedraw repaints on every
            // resize.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // InitializeComponent only creates the components container, which Dispose releases
            // later.
            this.InitializeComponent();

            this.BackColor = Color.FromArgb(255, 255, 255);
            this.ForeColor = Color.FromArgb(64, 64, 64);
            this.Font = new Font("微软雅黑", 13f, GraphicsUnit.Pixel);

            #region 初始化年选择面板
            // i runs from 0 to 79, so the list starts at the current year and ends 79 years
            // earlier; Trim removes the two trailing spaces when an item is picked.
            for (int i = 0; i < 80; i++)
            {
                this.YearView.Items.Add((DateTime.Now.AddYears(-i).Year.ToString()) + "  ");
            }
            // A 1-by-32 image list gives each item a 32-pixel-tall image slot, which sets the row
            // height while taking almost no horizontal room.
            ImageList imgList = new ImageList();
            imgList.ImageSize = new Size(1, 32);
            this.YearView.SmallImageList = imgList;
            // The list is exactly as wide as its box, and 320 pixels of height shows about ten
            // 32-pixel rows before it scrolls.
            this.YearView.Width = this.yearRect.Width;
            this.YearView.Height = 320;
            // HoverSelection selects the item under the pointer, so when MouseClick fires,
            // SelectedItems already holds the clicked entry.
            this.YearView.HoverSelection = true;
            this.YearView.ForeColor = Color.FromArgb(64, 64, 64);
            this.YearView.MouseClick += YearView_MouseClick;
            //年份选择下拉菜单初始化
            yeartsdd = new ToolStripDropDown()
            {
                Padding = Padding.Empty
            };
            // Empty padding on the drop-down and on the host lets the ListView fill the pop-up
            // edge to edge; the host is the only item, so showing the drop-down shows just the
            // list.
            yeartsch = new ToolStripControlHost(YearView)
            {
                Margin = Padding.Empty,
                Padding = Padding.Empty
            };
            yeartsdd.Items.Add(yeartsch);
            #endregion

            #region 初始化月选择面板
            for (int i = 0; i < 12; i++)
            {
                // {0:d2} zero-pads the month to two digits, so 7 becomes "07"; the surrounding
                // spaces only pad the display and are trimmed on selection.
                this.MonthView.Items.Add(" " + string.Format("{0:d2}", i + 1) + "   ");
            }
            ImageList imgList2 = new ImageList();
            imgList2.ImageSize = new Size(1, 32);
            this.MonthView.SmallImageList = imgList2;
            this.MonthView.Width = this.monthRect.Width;
            this.MonthView.Height = 320;
            this.MonthView.HoverSelection = true;
            this.MonthView.ForeColor = Color.FromArgb(64, 64, 64);
            this.MonthView.MouseClick += MonthView_MouseClick;
            //月份选择下拉菜单初始化
            monthtsdd = new ToolStripDropDown()
            {
                Padding = Padding.Empty
            };
            monthtsch = new ToolStripControlHost(MonthView)
            {
                Margin = Padding.Empty,
                Padding = Padding.Empty
            };
            monthtsdd.Items.Add(monthtsch);
            #endregion

            #region 初始化日选择面板
            // The month is still "01" at this point, so the first day list always has 31 entries,
            // whatever the year.
            int days = DateTime.DaysInMonth(int.Parse(this.YearText), int.Parse(this.MonthText));//计算当前日期有多少天
            for (int i = 0; i < days; i++)
            {
                this.DayView.Items.Add(" " + string.Format("{0:d2}", i + 1) + "   ");
            }
            ImageList imgList3 = new ImageList();
            imgList3.ImageSize = new Size(1, 32);
            this.DayView.SmallImageList = imgList3;
            this.DayView.Width = this.dayRect.Width;
            this.DayView.Height = 320;
            this.DayView.HoverSelection = true;
            this.DayView.ForeColor = Color.FromArgb(64, 64, 64);
            this.DayView.MouseClick += DayView_MouseClick;
            //日选择下拉菜单初始化
            daytsdd = new ToolStripDropDown()
            {
                Padding = Padding.Empty
            };
            daytsch = new ToolStripControlHost(DayView)
            {
                Margin = Padding.Empty,
                Padding = Padding.Empty
            };
            daytsdd.Items.Add(daytsch);
            #endregion

        }
        #endregion

        #region 方法和事件
        /// <summary>
        /// 年选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void YearView_MouseClick(object sender, MouseEventArgs e)
        {
            // The new year must be stored before DaysInMonth runs, because leap years change
            // February from 28 to 29 days.
            this.YearText = this.YearView.SelectedItems[0].Text.Trim();
            // The day items are rebuilt from scratch so the list always matches the selected year
            // and month.
            this.DayView.Items.Clear();
            int days = DateTime.DaysInMonth(int.Parse(this.YearText), int.Parse(this.MonthText));//计算当前日期有多少天
            for (int i = 0; i < days; i++)
            {
                this.DayView.Items.Add(" " + string.Format("{0:d2}", i + 1) + "   ");
            }
            // This clamp keeps DayText inside the new month. With DayText "31" and a 30-day month,
            // 30 < 31, so DayText becomes "30"; a day that still fits is left alone.
            if (this.DayView.Items.Count < int.Parse(this.DayText))
            {
                this.DayText = string.Format("{0:d2}", this.DayView.Items.Count);
            }
            // The drop-down is closed before the event is raised, so handlers see it gone and all
            // three texts already updated.
            this.yeartsdd.Close();
            if (this.yearClickEvent != null)
            {
                this.yearClickEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 月选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MonthView_MouseClick(object sender, MouseEventArgs e)
        {
            // Same steps as the year handler, with the month stored first; for example, choosing
            // "02" in a non-leap year rebuilds 28 days and turns DayText "30" into "28".
            this.MonthText = this.MonthView.SelectedItems[0].Text.Trim();
            this.DayView.Items.Clear();
            int days = DateTime.DaysInMonth(int.Parse(this.YearText), int.Parse(this.MonthText));//计算当前日期有多少天
            for (int i = 0; i < days; i++)
            {
                this.DayView.Items.Add(" " + string.Format("{0:d2}", i + 1) + "   ");
            }
            if (this.DayView.Items.Count < int.Parse(this.DayText))
            {
                this.DayText = string.Format("{0:d2}", this.DayView.Items.Count);
            }
            this.monthtsdd.Close();
            if (this.monthClickEvent != null)
            {
                this.monthClickEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 日选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DayView_MouseClick(object sender, MouseEventArgs e)
        {
            // A day pick needs no rebuilding, since the day list only offers days valid for the
            // current year and month.
            this.DayText = this.DayView.SelectedItems[0].Text.Trim();
            this.daytsdd.Close();
            if (this.dayClickEvent != null)
            {
                this.dayClickEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            //填充背景
            graphics.FillRectangle(Brushes.White, rect);
            #region 绘制控件
            // Pen, brush and font are created on each paint and released by the using blocks; the
            // text colour and font are fixed here rather than taken from ForeColor and Font.
            using (Pen pen = new Pen(BorderColor, 1f))
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(64, 64, 64)))
            using (Font font = new Font("微软雅黑", 13f, GraphicsUnit.Pixel))
            {

                #region 年
                //获取一个表示椭圆和弧线段组成的矩形路径
                System.Drawing.Drawing2D.GraphicsPath yearPath = new System.Drawing.Drawing2D.GraphicsPath();
                //设置绘图质量
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                //设置路径区域的大小，形状
                yearPath.AddArc(0, 0, (Radius * 2), (Radius * 2), 180, 90);
                // Each path traces four corner arcs of diameter Radius * 2, clockwise from the
                // top-left (180, 270, 0, 90 degrees). The "- 1" keeps the right and bottom edges
                // inside the 70x32 box so the 1-pixel pen is not clipped. With Radius 2, the
                // top-right arc starts at x = 70 - 4 - 1 = 65.
                yearPath.AddArc(yearRect.Width - (Radius * 2) - 1, 0, (Radius * 2), (Radius * 2), 270, 90);
                yearPath.AddArc(yearRect.Width - (Radius * 2) - 1, yearRect.Height - (Radius * 2) - 1, (Radius * 2), (Radius * 2), 0, 90);
                yearPath.AddArc(0, yearRect.Height - (Radius * 2) - 1, (Radius * 2), (Radius * 2), 90, 90);
                yearPath.CloseFigure();//闭合路径

                //绘制矩形路径
                graphics.DrawPath(pen, yearPath);
                // The path is not in a using block, so it is disposed by hand right after drawing.
                yearPath.Dispose();

                //绘制字符串
                Rectangle yearTextRect = new Rectangle(10, (this.ClientRectangle.Height - font.Height) / 2, this.ClientRectangle.Width - 18, this.ClientRectangle.Height);
                // The text starts 10 pixels into its box and is centred vertically by (client
                // height - font height) / 2.
                graphics.DrawString(yearText, font, brush, yearTextRect);

                //绘制图片
                using (Image arrowImg = Resources.出生日期_下拉)
                    graphics.DrawImage(arrowImg, yearImgRect);
                #endregion

                #region 月
                //获取一个表示椭圆和弧线段组成的矩形路径
                System.Drawing.Drawing2D.GraphicsPath monthPath = new System.Drawing.Drawing2D.GraphicsPath();
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;//设置绘图质量
                //设置路径区域的大小，形状
                monthPath.AddArc(0 + 80, 0, (Radius * 2), (Radius * 2), 180, 90);
                // The month box repeats the year geometry shifted by a literal 80, which must stay
                // equal to monthRect.X so that the border, text and click area line up.
                monthPath.AddArc(0 + 80 + monthRect.Width - (Radius * 2) - 1, 0, (Radius * 2), (Radius * 2), 270, 90);
                monthPath.AddArc(0 + 80 + monthRect.Width - (Radius * 2) - 1, monthRect.Height - (Radius * 2) - 1, (Radius * 2), (Radius * 2), 0, 90);
                monthPath.AddArc(0 + 80, monthRect.Height - (Radius * 2) - 1, (Radius * 2), (Radius * 2), 90, 90);
                monthPath.CloseFigure();//闭合路径

                //绘制矩形路径
                graphics.DrawPath(pen, monthPath);
                monthPath.Dispose();

                //绘制字符串
                Rectangle monthTextRect = new Rectangle(90, (this.ClientRectangle.Height - font.Height) / 2, this.ClientRectangle.Width - 18, this.ClientRectangle.Height);
                // The x of 90 is monthRect.X plus the same 10-pixel inset used for the year text.
                graphics.DrawString(monthText, font, brush, monthTextRect);

                //绘制图片
                using (Image arrowImg = Resources.出生日期_下拉)
                    graphics.DrawImage(arrowImg, monthImgRect);
                #endregion

                #region 日
                //获取一个表示椭圆和弧线段组成的矩形路径
                System.Drawing.Drawing2D.GraphicsPath dayPath = new System.Drawing.Drawing2D.GraphicsPath();
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;//设置绘图质量
                //设置路径区域的大小，形状
                dayPath.AddArc(0 + 160, 0, (Radius * 2), (Radius * 2), 180, 90);
                // The day box uses a literal 160, which must stay equal to dayRect.X for the same
                // reason.
                dayPath.AddArc(0 + 160 + dayRect.Width - (Radius * 2) - 1, 0, (Radius * 2), (Radius * 2), 270, 90);
                dayPath.AddArc(0 + 160 + dayRect.Width - (Radius * 2) - 1, dayRect.Height - (Radius * 2) - 1, (Radius * 2), (Radius * 2), 0, 90);
                dayPath.AddArc(0 + 160, dayRect.Height - (Radius * 2) - 1, (Radius * 2), (Radius * 2), 90, 90);
                dayPath.CloseFigure();//闭合路径

                //绘制矩形路径
                graphics.DrawPath(pen, dayPath);
                dayPath.Dispose();

                //绘制字符串
                Rectangle dayTextRect = new Rectangle(170, (this.ClientRectangle.Height - font.Height) / 2, this.ClientRectangle.Width - 18, this.ClientRectangle.Height);
                // The x of 170 is dayRect.X plus the 10-pixel inset.
                graphics.DrawString(dayText, font, brush, dayTextRect);

                //绘制图片
                using (Image arrowImg = Resources.出生日期_下拉)
                    graphics.DrawImage(arrowImg, dayImgRect);
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// 鼠标点击
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // The three hit areas are checked independently, but they do not overlap, so at most
            // one drop-down opens per click.
            if (this.yearRect.Contains(e.Location))
            {
                // ToolStripDropDown.Show takes screen coordinates, so the point 2 pixels below the
                // box's bottom edge goes through PointToScreen first.
                this.yeartsdd.Show(this.PointToScreen(new Point(yearRect.X, yearRect.Y + this.yearRect.Height + 2)));
            }
            if (this.monthRect.Contains(e.Location))
            {
                this.monthtsdd.Show(this.PointToScreen(new Point(monthRect.X, monthRect.Y + this.monthRect.Height + 2)));
            }
            if (this.dayRect.Contains(e.Location))
            {
                this.daytsdd.Show(this.PointToScreen(new Point(dayRect.X, dayRect.Y + this.dayRect.Height + 2)));
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The image lists are read from the views before the drop-downs that host those
                // views are disposed. Each is then disposed separately, since a ListView does not
                // dispose an ImageList assigned to it.
                ImageList[] imgLists = { this.yearView.SmallImageList, this.monthView.SmallImageList, this.dayView.SmallImageList };
                this.yeartsdd.Dispose();
                this.monthtsdd.Dispose();
                this.daytsdd.Dispose();
                foreach (ImageList list in imgLists)
                {
                    if (list != null)
                    {
                        list.Dispose();
                    }
                }
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            // base.Dispose runs last on both the disposing and the finalizer paths.
            base.Dispose(disposing);
        }
        #endregion

        #region 动态地址类型
        /// <summary>
        /// 年选择点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void YearClickEvent(object sender, EventArgs e);

        /// <summary>
        /// 月选择点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void MonthClickEvent(object sender, EventArgs e);

        /// <summary>
        /// 日选择点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void DayClickEvent(object sender, EventArgs e);
        #endregion
    }
}
