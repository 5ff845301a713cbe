/*
 * A custom-painted WinForms date field that draws the calendar's current value as text beside a
 * calendar icon and opens a month calendar in a drop-down when clicked. The constructor places one
 * BGMonthCalender inside a ToolStripControlHost within a ToolStripDropDown. MinDate, MaxDate and
 * the painted text all read from that single calendar instance, so the field and the popup share
 * state. Clicking a day copies the calendar value into Date, closes the popup and repaints. While
 * the popup is visible, a hosting PlatFormBase form is kept alive, and an outside click can hide
 * that form.
 */
using ElriVo.Properties;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Windows.Forms;
namespace ElriVo.MimeVik.Date
{
    [ToolboxItem(true)]
    [Description("日期美化控件")]
    public class BGDatePicker : Control
    {
        private DateTime date;
        /// <summary>
        /// OnClick opens the popup only while this is false, and every close handler resets it to
        /// false.
        /// </summary>
        private bool DisplayStatus = false;
        /// <summary>
        /// Popup that holds the calendar host. Its visibility drives the form's KeepAlive flag, and
        /// it is disposed in Dispose.
        /// </summary>
        private ToolStripDropDown tsdd;
        private ToolStripControlHost tsch;
        private IContainer components;

        /// <summary>
        /// 最小日期
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime MinDate
        {
            get
            {
                // No local copy is kept, so the range lives entirely in the calendar control.
                return this.bgMonthCalender.MinValue;
            }
            set
            {
                this.bgMonthCalender.MinValue = value;
            }
        }
        /// <summary>
        /// 最大日期
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime MaxDate
        {
            get
            {
                return this.bgMonthCalender.MaxValue;
            }
            set
            {
                this.bgMonthCalender.MaxValue = value;
            }
        }

        /// <summary>
        /// 边框是否显示
        /// </summary>
        [DefaultValue(true), Description("是否显示边框")]
        public bool BorderShow
        {
            get => this.borderShow;
            set
            {
                if (this.borderShow == value)
                {
                    return;
                }

                this.borderShow = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 边框颜色
        /// </summary>
        [DefaultValue(typeof(Color), "153, 153, 153"), Description("边框颜色"), Editor(typeof(ColorEditorExt), typeof(UITypeEditor))]
        public Color BorderColor
        {
            get => this.borderColor;
            set
            {
                if (this.borderColor == value)
                {
                    return;
                }

                this.borderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 日期选择器
        /// </summary>
        [Browsable(true)]
        [Description("日期选择面板")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BGMonthCalender BGMonthCalender { get => this.bgMonthCalender; set => this.bgMonthCalender = value; }
        /// <summary>
        /// 获取或设置边框圆角
        /// </summary>
        [Category("自定义-外观")]
        [Description("边框圆角")]
        [DefaultValue(typeof(int), "2")]
        public int Radius
        {
            get => this.radius;
            set
            {
                if (this.radius == value)
                {
                    return;
                }

                this.radius = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 右侧icon图标右边距
        /// </summary>
        [Category("自定义-外观"), Description("右侧图标的右边距")]
        public int ImagePaddingRight { get => this._ImagePaddingRight; set { this._ImagePaddingRight = value; this.Invalidate(); } }
        /// <summary>
        /// 获取或设置日期
        /// </summary>
        [Browsable(true), Description("日期")]
        public DateTime Date
        {
            get => this.date;
            set
            {
                // An unchanged value returns early, which skips the calendar sync, the Text update
                // and the repaint.
                if (this.date == value)
                {
                    return;
                }

                this.date = value;
                // The calendar is updated first and Text is formatted from the calendar's value.
                // Text always uses yyyy-MM-dd, while OnPaint picks its format from
                // DateDisplayType.
                this.BGMonthCalender.Value = this.date;
                this.Text = this.BGMonthCalender.Value.ToString("yyyy-MM-dd");
                this.Invalidate();
            }
        }

        /// <summary>
        /// A new picker is 135 by 36 pixels unless the designer or caller resizes it.
        /// </summary>
        protected override Size DefaultSize => new Size(135, 36);
        protected override Cursor DefaultCursor => Cursors.Hand;

        /// <summary>
        /// Left-aligned, vertically centred, non-wrapping layout for the date text. It is disposed
        /// in Dispose.
        /// </summary>
        readonly StringFormat date_sf = new StringFormat()
        {
            Alignment = StringAlignment.Near,
            LineAlignment = StringAlignment.Center,
            Trimming = StringTrimming.None,
            FormatFlags = StringFormatFlags.NoWrap
        };
        private bool borderShow = true;
        private Color borderColor = Color.FromArgb(0x99, 0x99, 0x99);
        private BGMonthCalender bgMonthCalender = new BGMonthCalender();
        private int radius = 2;
        /// <summary>
        /// Gap in pixels between the icon and the right edge. It is read through ImagePaddingRight
        /// during painting.
        /// </summary>
        public int _ImagePaddingRight = 10;

        public BGDatePicker()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // This must run before anything else because Dispose only performs its cleanup when
            // components is non-null. Setting Date afterwards also seeds the calendar value and
            // Text with the current time.
            this.InitializeComponent();
            this.Date = DateTime.Now;
            this.BackColor = Color.FromArgb(255, 255, 255);
            this.ForeColor = Color.FromArgb(105, 105, 105);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.GraphicsUnit.Pixel);
            // Empty padding and no shadow make the popup wrap the calendar tightly.
            this.tsdd = new ToolStripDropDown() { Padding = Padding.Empty, DropShadowEnabled = false };
            this.tsdd.VisibleChanged += new EventHandler(this.tsdd_VisibleChanged);
            this.tsch = new ToolStripControlHost(this.BGMonthCalender) { Margin = Padding.Empty, Padding = Padding.Empty };
            this.tsdd.Items.Add(this.tsch);
            this.tsdd.Closed += new ToolStripDropDownClosedEventHandler(this.tsdd_Closed);
            this.BGMonthCalender.DateMainDayClick += new BGMonthCalender.DateMainItemClickEvent(this.DatePicker_DateMainDayClick);
        }

        /// <summary>
        /// KeepAlive follows the popup: true when it is shown and false when it is hidden. Forms
        /// that are not PlatFormBase are ignored.
        /// </summary>
        private void tsdd_VisibleChanged(object sender, EventArgs e)
        {
            var platform = this.FindForm();
            if (platform is PlatFormBase)
            {
                (platform as PlatFormBase).KeepAlive = this.tsdd.Visible;
            }

        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var rectangle_client = new Rectangle(0, 0, this.Width, this.Height);
            // With BorderShow off, neither the background fill nor the border is drawn; only the
            // icon and the text appear.
            if (this.BorderShow)
            {
                // A disabled control uses a fixed grey fill instead of BackColor.
                using (var backBrush = new SolidBrush(this.Enabled ? this.BackColor : ColorTranslator.FromHtml("#e5e5e5")))
                {
                    g.FillRectangle(backBrush, rectangle_client);
                }
                if (this.Radius > 0)
                {
                    using (var pen = new Pen(this.BorderColor, 1F))
                    {
                        var path = new System.Drawing.Drawing2D.GraphicsPath();
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        // For Radius 2 on a 135 by 36 control, the corner boxes are 4 by 4 at x 0
                        // and 130 (135 - 4 - 1) and at y 0 and 31. The -1 keeps the right and
                        // bottom strokes inside the control, matching the Width - 1 rectangle
                        // below.
                        path.AddArc(0, 0, this.Radius * 2, this.Radius * 2, 180, 90);
                        path.AddArc(rectangle_client.Width - this.Radius * 2 - 1, 0, this.Radius * 2, this.Radius * 2, 270, 90);
                        path.AddArc(rectangle_client.Width - this.Radius * 2 - 1, rectangle_client.Height - this.Radius * 2 - 1, this.Radius * 2, this.Radius * 2, 0, 90);
                        path.AddArc(0, rectangle_client.Height - this.Radius * 2 - 1, this.Radius * 2, this.Radius * 2, 90, 90);
                        path.CloseFigure();

                        g.DrawPath(pen, path);
                        path.Dispose();
                    }
                }
                else
                {
                    using (var pen = new Pen(this.BorderColor, 1F))
                    {
                        g.DrawRectangle(pen, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
                    }
                }
            }
            // The text format follows the calendar's display mode: year only, year-month, or the
            // full date.
            var DateFormat = this.BGMonthCalender.DateDisplayType == DateDisplayTypes.Year ? "yyyy" : this.BGMonthCalender.DateDisplayType == DateDisplayTypes.YearMonth ? "yyyy-MM" : "yyyy-MM-dd";
            // The image is fetched on every paint and disposed at the end of the paint.
            var calendarImage = Properties.Resources.日历;
            var imageWidth = calendarImage.Width;
            var imageHeigth = calendarImage.Height;
            // X is measured from the right edge: for Width 135 and padding 10, x is 125 minus the
            // bitmap width. The icon is always drawn scaled to 13 by 14, whatever the bitmap's own
            // size.
            Rectangle imageRectangle = new Rectangle(this.Width - imageWidth - this.ImagePaddingRight, (this.Height - imageHeigth) / 2 - 1, 13, 14);
            // The text box starts 2 pixels past the left padding and stops short of the icon by
            // the image width plus 12.
            Rectangle FontRectangle = new Rectangle(this.Padding.Left + 2, 0, this.Width - imageWidth - 12, this.Height);
            var text = new SolidBrush(this.ForeColor);
            g.DrawImage(calendarImage, imageRectangle);
            g.DrawString(this.BGMonthCalender.Value.ToString(DateFormat), this.Font, text, FontRectangle, this.date_sf);
            text.Dispose();
            calendarImage.Dispose();
        }

        /// <summary>
        /// The popup opens 2 pixels below the control's bottom-left corner, converted to screen
        /// coordinates.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!DisplayStatus)
            {
                this.tsdd.Show(this.PointToScreen(new Point(0, this.Height + 2)));
            }
        }
        protected override void Dispose(bool disposing)
        {
            // tsdd and date_sf are disposed only inside this branch, so they depend on components
            // having been created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
                this.tsdd?.Dispose();
                if (this.date_sf != null)
                {
                    this.date_sf.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void DatePicker_BottomBarConfirmClick(object sender, BGMonthCalender.BottomBarItemEventArgs e)
        {
            tsdd.Close();
            DisplayStatus = false;
            Invalidate();

        }
        /// <summary>
        /// Date is read back from the calendar, so the setter writes the same value back into the
        /// calendar and refreshes Text. Closing the popup also raises tsdd_Closed.
        /// </summary>
        private void DatePicker_DateMainDayClick(object sender, BGMonthCalender.DateMainItemEventArgs e)
        {
            this.Date = this.BGMonthCalender.Value;
            this.tsdd.Close();
            this.DisplayStatus = false;
            this.Invalidate();
        }

        /// <summary>
        /// Runs for every close reason, including the programmatic close after a day click, so the
        /// repaint and the DisplayStatus reset happen on each close path.
        /// </summary>
        private void tsdd_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.Invalidate();
            DisplayStatus = false;
            // AppClicked means the click landed elsewhere in the application. If the host is a
            // drop-down-style PlatFormBase, that whole form is hidden as well.
            if (e.CloseReason == ToolStripDropDownCloseReason.AppClicked)
            {
                var fm = this.FindForm();
                if ((fm as PlatFormBase)?.IsDrowpDownFrm == true)
                {
                    fm.Hide();
                }
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        [Description("图片位置")]
        public enum ImageAnchors
        {
            Left,
            Right
        }
    }
    [Description("展开属性选型去除描述")]
    public class DatePickerExpandableObjectConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// When the requested destination is the picker type, an empty string is returned; every
        /// other conversion goes to the base converter.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(BGDatePicker))
            {
                return "";
            }
            else
            {
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }

    }
}
