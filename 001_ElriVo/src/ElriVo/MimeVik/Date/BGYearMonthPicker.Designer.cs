using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Date
{
    public partial class BGYearMonthPicker
    {
        private bool borderShow = true;
        private Color borderColor = Color.FromArgb(153, 153, 153);
        private BGMonthCalender bgMonthCalender = new BGMonthCalender() { DateDisplayType = DateDisplayTypes.YearMonth };
        private bool showPrevNextButton;


        private int radius = 2;
        private int minYearMonth = 175301;
        private int maxYearMonth = 999912;

        private readonly StringFormat date_sf = new StringFormat()
        {
            Alignment = StringAlignment.Near,
            LineAlignment = StringAlignment.Center,
            Trimming = StringTrimming.None,
            FormatFlags = StringFormatFlags.NoWrap,
        };


        /// <summary>
        /// 获取或设置控件是否显示边框
        /// </summary>

        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("是否显示边框")]
        public bool BorderShow
        {
            get { return borderShow; }
            set
            {
                if (borderShow == value) { return; }
                borderShow = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(Color), "153, 153, 153"), System.ComponentModel.Description("边框颜色"), System.ComponentModel.Editor(typeof(System.ComponentModel.Design.ColorEditorExt), typeof(System.Drawing.Design.UITypeEditor))]
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                if (borderColor == value) { return; }
                borderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置日期选择控件
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Description("日期选择面板"), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BGMonthCalender BGMonthCalender
        {
            get { return bgMonthCalender; }
            set { bgMonthCalender = value; }
        }

        /// <summary>
        /// 获取或设置边框圆角半径大小
        /// </summary>
        [System.ComponentModel.Category("自定义-外观")]
        [System.ComponentModel.Description("边框圆角")]
        [System.ComponentModel.DefaultValue(typeof(int), "2")]
        public int Radius
        {
            get { return this.radius; }
            set
            {
                if (this.radius == value) { return; }
                this.radius = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置是否显示切换按钮
        /// </summary>
        [System.ComponentModel.Category("自定义-外观")]
        [System.ComponentModel.Description("是否显示切换按钮")]
        public bool ShowPrevNextButton
        {
            get { return this.showPrevNextButton; }
            set
            {
                if (this.showPrevNextButton == value) { return; }
                this.showPrevNextButton = value;
                if (this.showPrevNextButton == true)
                {
                    this.Size = new Size(170, 30);
                }
                else
                {
                    this.Size = new Size(120, 30);
                }                
                this.Invalidate();
            }
        }

        [System.ComponentModel.Browsable(false)]
        public int YearMonth
        {
            get { return int.Parse(this.Month.Replace("-", "")); }
        }

        public int MinYearMonth
        {
            get { return minYearMonth; }
            set
            {
                if (minYearMonth == value) { return; }
                minYearMonth = value;
                this.bgMonthCalender.MinValue = DateTime.Parse(string.Format("{0}-{1}-01", this.minYearMonth / 100, this.minYearMonth % 100));
                this.Invalidate();
            }
        }

        public int MaxYearMonth
        {
            get { return maxYearMonth; }
            set
            {
                if (maxYearMonth == value) { return; }
                maxYearMonth = value;
                this.bgMonthCalender.MaxValue = DateTime.Parse(string.Format("{0}-{1}-01", this.maxYearMonth / 100, this.maxYearMonth % 100));
                this.Invalidate();
            }
        }


        /// <summary>
        /// 日期
        /// </summary>
        [System.ComponentModel.Description("日期"), System.ComponentModel.Browsable(true)]
        public string Month
        {
            get { return month; }
            set
            {
                if (this.month == value) { return; }
                this.month = value;
                this.BGMonthCalender.Value = DateTime.Parse(this.month + "-01");
                this.Text = this.BGMonthCalender.Value.ToString("yyyy-MM");
                this.Invalidate();
            }
        }

        protected override Size DefaultSize
        {
            get
            {
                return new Size(120, 30);
            }
        }

        protected override Padding DefaultPadding
        {
            get
            {
                return new Padding(20, 0, 0, 0);
            }
        }

        protected override Cursor DefaultCursor
        {
            get
            {
                return Cursors.Hand;
            }
        }
    }
}
