/*
 * Shows a date range as the start date, the label 至 and the end date, each date beside a calendar
 * icon, and opens a drop-down hosting a BGDoubleMonthCalender when clicked. StartDate and EndDate
 * push every change into that calendar. The calendar's start and end item clicks copy its range
 * back whenever start is not after end. OnClick saves the current range and clears confirm before
 * showing the drop-down; the calendar's confirm click sets confirm, commits the range, raises
 * ConfirmClick and closes the drop-down. Tsdd_Closed restores the saved range while confirm is
 * still false, so closing without confirming undoes any range clicked in the meantime.
 */
using ElriVo.Properties;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace ElriVo.MimeVik.Date
{
    public class BGDoubleDatePicker : Control
    {
        /// <summary>
        /// 是否显示边框
        /// </summary>
        private bool borderShow = true;

        /// <summary>
        /// 是否显示边框
        /// </summary>
        [DefaultValue(true)]
        [Description("是否显示边框")]
        public bool BorderShow
        {
            get { return borderShow; }
            set
            {
                if (borderShow == value)
                {
                    return;
                }

                borderShow = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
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
        private BGDoubleMonthCalender bgDoubleMonthCalender = new BGDoubleMonthCalender();

        /// <summary>
        /// 日历面板
        /// </summary>
        [Browsable(true)]
        [Description("日期选择面板")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BGDoubleMonthCalender BGDoubleMonthCalender
        {
            get { return bgDoubleMonthCalender; }
            set { bgDoubleMonthCalender = value; }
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
        /// 开始日期
        /// </summary>
        private DateTime startDate;

        /// <summary>
        /// 开始日期
        /// </summary>
        [Browsable(true)]
        [Description("开始日期")]
        public DateTime StartDate
        {
            get { return startDate; }
            set 
            {
                if (startDate == value) { return; }
                startDate = value;
                // The setter writes the value through to the calendar, so the drop-down opens on
                // the same range; an equal value returns early and leaves the calendar untouched.
                BGDoubleMonthCalender.StartDate = startDate;
                Invalidate();
            }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        private DateTime endDate;

        /// <summary>
        /// 结束日期
        /// </summary>
        [Browsable(true)]
        [Description("结束日期")]
        public DateTime EndDate
        {
            get { return endDate; }
            set
            {
                if (endDate == value) { return; }
                endDate = value;
                BGDoubleMonthCalender.EndDate = endDate;
                Invalidate();
            }
        }

        /// <summary>
        /// 默认尺寸
        /// </summary>
        protected override Size DefaultSize
        {
            get { return new Size(280, 36); }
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
        protected override Cursor DefaultCursor => Cursors.Hand;

        /// <summary>
        /// 显示状态
        /// </summary>
        private bool DisplayStatus;

        //下拉框
        private ToolStripDropDown tsdd;
        //控件容器
        private ToolStripControlHost tsch;

        private IContainer components;

        public BGDoubleDatePicker()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            //调整大小时重绘
            SetStyle(ControlStyles.ResizeRedraw, true);
            //支持透明色
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            InitializeComponent();
            // Formatting Now with a literal 01 day and parsing it back gives midnight on the first
            // day of the current month; a moment late on the 15th becomes 00:00 on the 1st.
            StartDate = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"));
            // Taking the first of next month and stepping back one day gives the last day of the
            // current month, e.g. the 30th in a 30-day month or the 28th or 29th in February;
            // AddMonths also carries December into the next year.
            EndDate = DateTime.Parse(DateTime.Now.AddMonths(1).
                          ToString("yyyy-MM-01")).AddDays(-1);

            BackColor = Color.FromArgb(255, 255, 255);
            ForeColor = Color.FromArgb(105, 105, 105);
            Font = new Font("微软雅黑", 12f, GraphicsUnit.Pixel);

            tsdd = new ToolStripDropDown();
            tsdd.Padding = Padding.Empty;
            tsdd.VisibleChanged += new EventHandler(tsdd_VisibleChanged);
            tsdd.Closed += Tsdd_Closed;

            // The hosted calendar is the instance created with its field, the same one the
            // StartDate and EndDate setters above already wrote to.
            tsch = new ToolStripControlHost(BGDoubleMonthCalender);
            tsch.Margin = Padding.Empty;
            tsch.Padding = Padding.Empty;

            tsdd.Items.Add(tsch);
            this.BGDoubleMonthCalender.OnStartItemClick +=DoubleMonthCalender_StartDateItemClick;
            this.BGDoubleMonthCalender.OnEndItemClick += DoubleMonthCalender_EndDateItemClick;
            this.BGDoubleMonthCalender.ConfirmClick += DoubleMonthCalender_ConfirmClick;
        }

        /// <summary>
        /// Mirrors the drop-down's visibility into KeepAlive of the hosting form when that form is
        /// a PlatFormBase; any other form, or no form, is left alone.
        /// </summary>
        void tsdd_VisibleChanged(object sender, EventArgs e)
        {
            Form form = this.FindForm();
            if (form is PlatFormBase)
            {
                (form as PlatFormBase).KeepAlive = tsdd.Visible;
            }
        }

        void Tsdd_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Without a confirm click, the range saved in OnClick is written back, undoing ranges
            // that item clicks committed while the drop-down was open.
            if (!confirm)
            {
                StartDate = sourceStartTime;
                EndDate = sourceEndTime;
                // The calendar is reset explicitly because the setters return early when the
                // picker's value is unchanged; after an item click rejected for start after end,
                // the picker still holds the old range while the calendar shows another, and only
                // these lines bring the calendar back.
                BGDoubleMonthCalender.StartDate = startDate;
                BGDoubleMonthCalender.EndDate = endDate;
                Invalidate();
            }
            // Only a close caused by clicking elsewhere in the application hides the whole form,
            // and only when that form is a PlatFormBase with IsDrowpDownFrm set.
            if (e.CloseReason == ToolStripDropDownCloseReason.AppClicked)
            {
                //判断是否通过非弹出窗口自动隐藏
                Form frm = this.FindForm();
                if (frm as PlatFormBase != null && (frm as PlatFormBase).IsDrowpDownFrm)
                {
                    frm.Hide();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;

            Rectangle rect = new Rectangle(0, 0, Width, Height);

            // With BorderShow false neither the background nor the border is drawn, only the icons
            // and text; when drawn, a disabled control is filled with #e5e5e5 instead of
            // BackColor.
            if (BorderShow)
            {
                //绘制背景颜色
                using (SolidBrush backBrush = new SolidBrush(this.Enabled ? BackColor : ColorTranslator.FromHtml("#e5e5e5")))
                {
                    g.FillRectangle(backBrush, rect);
                }

                if (Radius > 0)
                {
                    //绘制圆角边框矩形
                    using (Pen pen = new Pen(BorderColor))
                    {
                        System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                        // Each corner is an arc in a 2*Radius square; the -1 offsets keep the
                        // right and bottom arcs on the last pixel column and row, e.g. Width 280
                        // and Radius 2 put the top-right square at x 275 to 279.
                        path.AddArc(0, 0, Radius * 2, Radius * 2, 180, 90);
                        path.AddArc(rect.Width - Radius * 2 - 1, 0, Radius * 2,
                            Radius * 2, 270, 90);
                        path.AddArc(rect.Width - Radius * 2 - 1, rect.Height - Radius * 2 - 1, Radius * 2,
                            Radius * 2, 0, 90);
                        path.AddArc(0, rect.Height - Radius * 2 - 1, Radius * 2, Radius * 2, 90, 90);
                        path.CloseFigure();

                        g.DrawPath(pen, path);
                        path.Dispose();
                    }
                }
                else
                {
                    using (Pen pen = new Pen(BorderColor))
                    {
                        g.DrawRectangle(pen, new Rectangle(0, 0, Width - 1, Height - 1));
                    }
                }
            }


            string formatString = "yyyy-MM-dd";
            int width = Resources.日历.Width;//运行时图片跟控件大小要设置一致
            int heigth = Resources.日历.Height;

            // Icons are drawn at a fixed 13 by 14 pixels, but their positions use the resource
            // image's size: at the default 280 by 36, with an image w wide and h high, the first
            // sits at x = 119 - w, the second at x = 259 - w, both at y = (36 - h) / 2 - 1.
            Rectangle picRect = new Rectangle(Width / 2 - width - 21, (Height - heigth) / 2 - 1, 13, 14);
            Rectangle picRect2 = new Rectangle(Width - width - 21, (Height - heigth) / 2 - 1, 13, 14);

            // The start text begins at x 18, 至 at 16 pixels and the end text at 42 pixels past the
            // first icon's right edge; the three boxes share the width Width - w - 12, and the
            // left-aligned date_sf starts each string at its box's X.
            Rectangle rectLeft = new Rectangle(18, 0, Width - width - 12, Height);
            Rectangle rectMid = new Rectangle(picRect.Right + 16, 0, Width - width - 12, Height);
            Rectangle rectRight_PartStart = new Rectangle(picRect.Right+42, 0, Width - width - 12, Height);

            SolidBrush brush = new SolidBrush(ForeColor);
            SolidBrush mrush = new SolidBrush(Color.Black);

            g.DrawImage(Resources.日历, picRect);
            g.DrawImage(Resources.日历, picRect2);

            // Text comes from the calendar's dates, not from startDate and endDate, so any repaint
            // shows whatever range the calendar currently holds, including one not yet committed.
            g.DrawString(this.BGDoubleMonthCalender.StartDate.ToString(formatString), Font, brush, rectLeft, date_sf);

            Font mfont = new Font("微软雅黑", 12f, GraphicsUnit.Pixel);
            g.DrawString("至", mfont, mrush, rectMid, date_sf);
            g.DrawString(this.BGDoubleMonthCalender.EndDate.ToString(formatString), Font, brush, rectRight_PartStart, date_sf);
            brush.Dispose();
            mrush.Dispose();
            mfont.Dispose();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            // The drop-down opens only while DisplayStatus is false. confirm is cleared and the
            // current range saved before Show, because Tsdd_Closed restores exactly these values
            // when no confirm follows.
            if (!DisplayStatus)
            {
                confirm = false;
                sourceStartTime = startDate;
                sourceEndTime = EndDate;
                // PointToScreen converts the control-relative point because ToolStripDropDown.Show
                // takes screen coordinates.
                tsdd.Show(PointToScreen(new Point(0, Height + 2)));//控件下面。
            }
        }


        protected override void Dispose(bool disposing)
        {
            // Handlers are detached from the calendar and the drop-down before the drop-down is
            // disposed, so neither can call back into this control afterwards.
            if (disposing && tsdd != null)
            {
                this.BGDoubleMonthCalender.OnStartItemClick -= DoubleMonthCalender_StartDateItemClick;
                this.BGDoubleMonthCalender.OnEndItemClick -= DoubleMonthCalender_EndDateItemClick;
                this.BGDoubleMonthCalender.ConfirmClick -= DoubleMonthCalender_ConfirmClick;
                tsdd.VisibleChanged -= tsdd_VisibleChanged;
                tsdd.Closed -= Tsdd_Closed;
                tsdd.Dispose();
            }
            // components is created by InitializeComponent during construction, so on a disposing
            // call this branch runs and also releases date_sf.
            if (disposing && (components != null))
            {
                components.Dispose();
                if (date_sf != null)
                {
                    date_sf.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void DoubleMonthCalender_StartDateItemClick(object sender, BGMonthCalender.DateMainItemEventArgs e)
        {
            // A Compare result above zero means start is after end; such a pair is ignored and the
            // picker keeps its last range, while equal dates form a one-day range and are
            // accepted.
            if (DateTime.Compare(this.BGDoubleMonthCalender.StartDate, this.BGDoubleMonthCalender.EndDate) > 0)
            {
                return;
            }

            StartDate = this.BGDoubleMonthCalender.StartDate;
            EndDate = this.BGDoubleMonthCalender.EndDate;
            Invalidate();
        }

        private void DoubleMonthCalender_EndDateItemClick(object sender, BGMonthCalender.DateMainItemEventArgs e)
        {
            // Applies the same start-not-after-end rule as the start item handler.
            if (DateTime.Compare(this.BGDoubleMonthCalender.StartDate, this.BGDoubleMonthCalender.EndDate) > 0)
            {
                return;
            }

            StartDate = this.BGDoubleMonthCalender.StartDate;
            EndDate = this.BGDoubleMonthCalender.EndDate;
            Invalidate();
        }

        /// <summary>
        /// ConfirmClick fires after StartDate and EndDate hold the confirmed range and before the
        /// drop-down closes, so subscribers read the new values.
        /// </summary>
        public delegate void ConfirmClickHandle(object sender, EventArgs e);
        public event ConfirmClickHandle ConfirmClick;

        private void DoubleMonthCalender_ConfirmClick(object sender, EventArgs e)
        {
            // confirm is set before tsdd.Close because closing runs Tsdd_Closed, which would
            // otherwise restore the saved range and discard this one.
            confirm = true;
            StartDate = this.BGDoubleMonthCalender.StartDate;
            EndDate = this.BGDoubleMonthCalender.EndDate;

            if (this.ConfirmClick != null)
                this.ConfirmClick(sender, e);
            tsdd.Close();

        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        /// <summary>
        /// OnClick writes confirm and the two saved dates each time the drop-down opens; until then
        /// the saved dates hold DateTime's default value.
        /// </summary>
        private bool confirm = false;
        private DateTime sourceStartTime = new DateTime();
        private DateTime sourceEndTime = new DateTime();
    }
}
