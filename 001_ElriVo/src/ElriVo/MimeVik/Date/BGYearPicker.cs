/*
 * Shows a year between a left and a right arrow zone, with a calendar icon, and lets the user step
 * the year or pick it from a drop-down. Three fixed rectangles split the control: OnMouseMove
 * records which one holds the pointer, and OnClick acts on that record. The arrow zones step Year
 * down or up within MinYear and MaxYear; the middle zone shows a drop-down hosting a
 * BGMonthCalender in year display mode. Picking a year there raises DateMainYearClick, which
 * copies its year into Year and closes the drop-down. The Year setter keeps Text and the
 * calendar's Value in step, and MinYear and MaxYear push their bounds into the calendar.
 */
using ElriVo.Properties;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ElriVo.MimeVik.Date
{
    public class BGYearPicker : Control
    {
        private Color borderColor = Color.FromArgb(153, 153, 153);

        /// <summary>
        /// 边框颜色
        /// </summary>
        [DefaultValue(typeof(Color), "153, 153, 153")]
        [Description("边框颜色")]
        [Editor(typeof(ColorEditorExt), typeof(UITypeEditor))]
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                if (borderColor == value)
                {
                    return;
                }

                borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 日历面板
        /// </summary>
        private BGMonthCalender bgMonthCalender = new BGMonthCalender()
        {
            DateDisplayType = DateDisplayTypes.Year,
        };

        /// <summary>
        /// 日历面板
        /// </summary>
        [Browsable(true)]
        [Description("日期选择面板")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BGMonthCalender BGMonthCalender
        {
            get { return bgMonthCalender; }
            set
            {
                // The setter moves the year-click subscription from the old calendar to the new
                // one, then swaps the host item so the drop-down shows the new calendar; it relies
                // on tsdd and tsch, which exist only once the constructor has run. The new
                // calendar keeps its own DateDisplayType.
                bgMonthCalender.DateMainYearClick -= DatePicker_DateMainYearClick;
                bgMonthCalender = value;
                bgMonthCalender.DateMainYearClick += DatePicker_DateMainYearClick;
                tsdd.Items.Remove(tsch);
                tsch = new ToolStripControlHost(bgMonthCalender)
                {
                    Margin = Padding.Empty,
                    Padding = Padding.Empty,
                };
                tsdd.Items.Add(tsch);
            }
        }

        /// <summary>
        /// 边框圆角
        /// </summary>
        private int radius = 2;

        /// <summary>
        /// 边框圆角
        /// </summary>
        [Category("自定义-外观")]
        [Description("边框圆角")]
        [DefaultValue(typeof(int), "2")]
        public int Radius
        {
            get { return radius; }
            set
            {
                if (radius == value)
                {
                    return;
                }

                radius = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 年份
        /// </summary>
        private int year;

        /// <summary>
        /// 年份
        /// </summary>
        [Browsable(true)]
        [Description("日期")]
        public int Year
        {
            get { return year; }
            set
            {
                if (year == value) { return; }
                year = value;
                Text = value.ToString();
                // The calendar's Value becomes January 1 of the year, parsed from text, so a year
                // outside 1 to 9999 makes the parse throw. The setter does not clamp to MinYear or
                // MaxYear; only the arrow steps check those.
                BGMonthCalender.Value = DateTime.Parse(string.Format("{0}-01-01", year));
                Invalidate();
            }
        }

        /// <summary>
        /// 最小年份
        /// </summary>
        private int minYear = 1000;

        /// <summary>
        /// 最小年份
        /// </summary>
        [Browsable(true)]
        [Description("最小年份")]
        public int MinYear
        {
            get { return minYear; }
            set
            {
                if (minYear == value) { return; }
                minYear = value;
                // MinValue is January 1 of the minimum year and MaxValue below is December 31 of
                // the maximum year, so both boundary years stay selectable in full.
                bgMonthCalender.MinValue = DateTime.Parse(string.Format("{0}-01-01", minYear));
                Invalidate();
            }
        }

        /// <summary>
        /// 最大年份
        /// </summary>
        private int maxYear = 9999;

        /// <summary>
        /// 最大年份
        /// </summary>
        [Browsable(true)]
        [Description("最大年份")]
        public int MaxYear
        {
            get { return maxYear; }
            set
            {
                if (maxYear == value) { return; }
                maxYear = value;
                bgMonthCalender.MaxValue = DateTime.Parse(string.Format("{0}-12-31", maxYear));
                Invalidate();
            }
        }

        /// <summary>
        /// 默认尺寸
        /// </summary>
        protected override Size DefaultSize
        {
            // The zones are fixed whatever Width and Height are: left x 0 to 39, middle 41 to 110,
            // right 112 to 151, all 30 high. This 150 by 30 default fits them, with drawRight
            // trimming 3 pixels so the right outline ends at x 149.
            get { return new Size(150, 30); }
        }

        /// <summary>
        /// 默认填充
        /// </summary>
        protected override Padding DefaultPadding
        {
            get { return new Padding(20, 0, 0, 0); }
        }

        /// <summary>
        /// 文本格式
        /// </summary>
        private readonly StringFormat date_sf = new StringFormat()
        {
            Alignment = StringAlignment.Near,
            LineAlignment = StringAlignment.Center,
            Trimming = StringTrimming.None,
            FormatFlags = StringFormatFlags.NoWrap
        };

        /// <summary>
        /// 默认光标
        /// </summary>
        protected override Cursor DefaultCursor => Cursors.Arrow;

        /// <summary>
        /// 友好年份-左滑箭头矩形
        /// </summary>
        private Rectangle leftRect = new Rectangle(0, 0, 40, 30);


        /// <summary>
        /// 年份矩整
        /// </summary>
        private Rectangle middleRect = new Rectangle(41, 0, 70, 30);

        /// <summary>
        /// 友好年份-右滑箭头矩形
        /// </summary>
        private Rectangle rightRect = new Rectangle(112, 0, 40, 30);

        //下拉框
        private ToolStripDropDown tsdd;
        //控件容器
        private ToolStripControlHost tsch;

        public BGYearPicker()
        {
            //自定义控件样式
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            //调整大小时重绘
            SetStyle(ControlStyles.ResizeRedraw, true);
            //支持透明色
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Year is set before tsdd exists, which works because the setter only touches Text and
            // the calendar, and the calendar is created with its field.
            Year = DateTime.Now.Year;

            BackColor = Color.FromArgb(255, 255, 255);
            ForeColor = Color.FromArgb(105, 105, 105);
            Font = new Font("微软雅黑", 12f, GraphicsUnit.Pixel);
            //下拉框
            tsdd = new ToolStripDropDown
            {
                Padding = Padding.Empty,
                DropShadowEnabled = false,
            };
            //控件容器
            tsch = new ToolStripControlHost(BGMonthCalender)
            {
                Margin = Padding.Empty,
                Padding = Padding.Empty,
            };

            tsdd.Items.Add(tsch);

            tsdd.Closed += tsdd_Closed;
            // The handler is attached here for the first calendar; the BGMonthCalender setter
            // moves it when the calendar is replaced.
            BGMonthCalender.DateMainYearClick += DatePicker_DateMainYearClick;
        }

        /// <summary>
        /// Reads the picked year from the calendar's Value; assigning Year writes January 1 of it
        /// back into Value, and closing the drop-down runs tsdd_Closed, which repaints.
        /// </summary>
        private void DatePicker_DateMainYearClick(object sender, BGMonthCalender.DateMainItemEventArgs e)
        {
            Year = BGMonthCalender.Value.Year;
            tsdd.Close();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            //绘制左侧
            drawLeft(e);

            //绘制中间部分
            drawMiddle(e);

            //绘制右侧部分
            drawRight(e);
        }


        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            // The zone flags left by the last OnMouseMove decide the action; an arrow at its limit
            // has a false flag, so clicking it does nothing.
            if (isMiddleMouseEnter)
            {
                tsdd.Show(PointToScreen(new Point(0, Height + 2)));//控件下面。
            }
            else if (isLeftMouseEnter)
            {
                prevYearClick();
            }
            else if (isRightMouseEnter)
            {
                nextYearClick();
            }

        }

        /// <summary>
        /// Written by OnMouseMove and read by OnClick; a move inside any zone leaves at most one of
        /// them true.
        /// </summary>
        private bool isMiddleMouseEnter = false;
        private bool isLeftMouseEnter = false;
        private bool isRightMouseEnter = false;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // A point in none of the three rectangles, such as x 40, x 111 or anything past x 151
            // or below y 29, changes neither the cursor nor the flags, so the zone entered last
            // stays active for OnClick.
            if (leftRect.Contains(e.Location))
            {
                // At or below MinYear the left zone is inert: arrow cursor and a false flag.
                if (Year <= MinYear)
                {
                    Cursor = Cursors.Arrow;
                    isLeftMouseEnter = false;

                }
                else
                {
                    Cursor = Cursors.Hand;
                    isLeftMouseEnter = true;
                }

                isMiddleMouseEnter = false;
                isRightMouseEnter = false;
            }
            else if (middleRect.Contains(e.Location))
            {
                Cursor = Cursors.Arrow;

                isLeftMouseEnter = false;
                isMiddleMouseEnter = true;
                isRightMouseEnter = false;
            }

            else if(rightRect.Contains(e.Location))
            {

                // Mirrors the left zone: at or above MaxYear the right arrow is inert.
                if (Year >= MaxYear)
                {
                    Cursor = Cursors.Arrow;
                    isRightMouseEnter = false;
                }
                else
                {
                    Cursor = Cursors.Hand;
                    isRightMouseEnter = true;
                }
                isLeftMouseEnter = false;
                isMiddleMouseEnter = false;

            }
        }

        /// <summary>
        /// Repaints after every close, whether or not a year was picked.
        /// </summary>
        void tsdd_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            Invalidate();
        }

        //绘制左侧
        private void drawLeft(PaintEventArgs e)
        {
            Graphics g =e.Graphics;

            //左侧状态为不可点击时，绘制的背景
            bool canEnable = Year <= MinYear;
            // canEnable is true when Year is at or below MinYear, meaning the left arrow cannot be
            // used, and only then is the zone filled with grey 230.
            if (canEnable) using (SolidBrush brush = new SolidBrush(Color.FromArgb(230,230,230))) g.FillRectangle(brush,leftRect);

            if(Radius>0)
            {
                using (Pen pen = new Pen(BorderColor))
                {
                    // The outline is one pixel shorter than the zone, so its bottom edge lands on
                    // row 29 of the 30-high zone.
                    Rectangle newRect = new Rectangle(0, 0, leftRect.Width, leftRect.Height - 1);

                    System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

                    //systemdrawing.2d 二次画圆角
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    // The path runs around the top-left arc, down the straight right edge from
                    // (40, 0) to (40, 29), around the bottom-left arc and closes, so only the left
                    // corners are rounded; with Radius 2 the bottom arc's square starts at y 25.
                    path.AddArc(newRect.X, newRect.Y, Radius * 2, Radius * 2, 180, 90);
                    path.AddLine(new Point(leftRect.Width, 0), new Point(newRect.Width, newRect.Height));
                    path.AddArc(newRect.X, newRect.Height - Radius * 2, Radius * 2, Radius * 2, 90, 90);


                    path.CloseFigure();

                    g.DrawPath(pen, path);
                    path.Dispose();

                }

                //绘制箭头
                using (Pen pen = new Pen(Color.FromArgb(153,153,153),2))
                {
                    // The points (25, 8), (18, 14), (25, 20) form a chevron pointing left, drawn
                    // identically in the rounded and square branches.
                    g.DrawLines(pen, new Point[] 
                    {
                         new Point(25, 8),
                         new Point(18, 14),
                         new Point(25, 20),
                    });
                }

            }
            else
            {
                //非圆角
                using (Pen pen = new Pen(BorderColor))
                {
                    // Width 40 puts this square outline's right edge at x 40, the same edge the
                    // rounded path uses.
                    g.DrawRectangle(pen, new Rectangle(leftRect.X, leftRect.Y, leftRect.Width, leftRect.Height - 1));
                }

                //绘制箭头
                using (Pen pen = new Pen(Color.FromArgb(153, 153, 153), 2))
                {
                    g.DrawLines(pen, new Point[] 
                    {
                         new Point(25, 8),
                         new Point(18, 14),
                         new Point(25, 20),
                    });
                }

            }


        }

        //绘制中间部分
        private void drawMiddle(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            using (Pen pen = new Pen(BorderColor))
            {
                //绘制周边线条
                g.DrawLine(pen, new Point(middleRect.X, 0), new Point(middleRect.X + middleRect.Width, 0));

                g.DrawLine(pen, new Point(middleRect.X, middleRect.Height - 1), new Point(middleRect.X + middleRect.Width, middleRect.Height - 1));

                //绘制文本
                string str = Year.ToString();
                drawText(g, str);

                Image image = Resources.日历;
                drawImage(g, image);
            }
        }

        //绘制右侧矩形
        private void drawRight(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            //禁用状态下绘制背景
            bool canEanble = Year >= MaxYear;
            // A grey fill marks the right arrow as unusable when Year is at or above MaxYear,
            // mirroring drawLeft.
            if (canEanble)
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(230, 230, 230))) g.FillRectangle(brush, rightRect);

            if(Radius >0)
            {
                using (Pen pen = new Pen(BorderColor))
                {
                    // Width minus 3 puts the right edge at x 149 so the outline fits the default
                    // 150-pixel width; height minus 1 puts the bottom on row 29.
                    Rectangle newRect = new Rectangle(rightRect.X, rightRect.Y, rightRect.Width - 3, rightRect.Height - 1);

                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

                    // The path draws the top-right and bottom-right arcs, then a straight left
                    // edge at x 112 from bottom to top; the segment joining the second arc to that
                    // line forms the bottom edge and CloseFigure adds the top edge, so only the
                    // right corners are rounded.
                    path.AddArc(newRect.X + newRect.Width - Radius * 2, 0, Radius * 2,
                        Radius * 2, 270, 90);
                    path.AddArc(newRect.X + newRect.Width - Radius * 2, newRect.Height - Radius * 2, Radius * 2,
                        Radius * 2, 0, 90);
                    path.AddLine(new Point(newRect.X, newRect.Height), new Point(newRect.X, 0));


                    path.CloseFigure();
                    g.DrawPath(pen, path);
                    path.Dispose();
                }

                //绘制箭头
                using (Pen pen = new Pen(Color.FromArgb(153, 153, 153), 2))
                {
                    // X + 16, X + 23, X + 16 give x 128, 135, 128, a chevron pointing right.
                    g.DrawLines(pen, new Point[] 
                    {
                         new Point(rightRect.X + 16, 8),
                         new Point(rightRect.X + 23, 14),
                         new Point(rightRect.X + 16, 20),
                    });
                }


            }
            else
            {
                //非圆角
                using (Pen pen = new Pen(BorderColor))
                {
                    g.DrawRectangle(pen, new Rectangle(rightRect.X, rightRect.Y, rightRect.Width - 3, rightRect.Height - 1));
                }

                //绘制箭头
                using (Pen pen = new Pen(Color.FromArgb(153, 153, 153), 2))
                {
                    g.DrawLines(pen, new Point[] 
                    {
                         new Point(rightRect.X + 16, 8),
                         new Point(rightRect.X + 23, 14),
                         new Point(rightRect.X + 16, 20),
                    });
                }

            }
        }

        //绘制里面的图片
        private void drawImage(Graphics g, Image image)
        {
            int width = image.Width;
            int height = image.Height;
            //图片是长方形，矩形是长方形
            Rectangle rect = new Rectangle(rightRect.X - width-12, (rightRect.Y + rightRect.Height - height) / 2 - 1, width, height);
            g.DrawImage(image, rect);
        }

        /// <summary>
        /// 绘制文本
        /// </summary>
        private void drawText(Graphics g, string text)
        {
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                // The year text starts 10 pixels into the middle zone, at x 51, in a 35-pixel-wide
                // box that date_sf keeps on one line.
                Rectangle rect = new Rectangle(middleRect.X + 10, middleRect.Y, 35, middleRect.Height);
                g.DrawString(text, Font, brush, rect, date_sf);
            }
        }

        /// <summary>
        /// 选择之前的年份
        /// </summary>
        private void prevYearClick()
        {
            // The guard repeats the MinYear check from OnMouseMove, so this path never steps Year
            // below the limit; Year-- runs through the setter, which updates Text and the calendar
            // and repaints.
            if (Year <= MinYear) { return; }
            Year--;
        }

        /// <summary>
        /// 选择下一年份
        /// </summary>
        private void nextYearClick()
        {
            // Same check against MaxYear; Year++ also goes through the setter.
            if (Year >= MaxYear) { return; }
            Year++;
        }
    }
}
