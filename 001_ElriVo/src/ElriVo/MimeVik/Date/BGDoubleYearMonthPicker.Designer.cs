using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Date
{
    public partial class BGDoubleYearMonthPicker
    {
        private bool borderShow = true;
        private Color borderColor = Color.FromArgb(153, 153, 153);
        private BGDoubleMonthCalender bGDoubleMonthCalender = new BGDoubleMonthCalender() { DateShowType = DateShowType.Month };


        private int radius = 2;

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
        /// 获取或设置起始日期选择控件
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Description("日期选择面板"), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BGDoubleMonthCalender BGDoubleMonthCalender
        {
            get { return bGDoubleMonthCalender; }
            set { bGDoubleMonthCalender = value; }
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
        /// 日期
        /// </summary>
        [System.ComponentModel.Description("日期"), System.ComponentModel.Browsable(true)]
        public string Month
        {
            get { return month; }
            set
            {
                if (month == value) { return; }
                this.month = value;
                this.Invalidate();
            }
        }

        protected override Size DefaultSize
        {
            get
            {
                return new Size(196, 30);
            }
        }

        protected override Cursor DefaultCursor
        {
            get
            {
                return Cursors.Hand;
            }
        }


        public string StartMonth
        {
            get { return this.startMonth; }
            set
            {
                if (this.startMonth == value) { return; }
                this.startMonth = value;
                this.BGDoubleMonthCalender.StartDate = DateTime.Parse(startMonth + "-01");
                this.Invalidate();
            }
        }

        public string EndMonth
        {
            get { return this.endMonth; }
            set
            {
                if (this.endMonth == value) { return; }
                this.endMonth = value;
                this.BGDoubleMonthCalender.EndDate = DateTime.Parse(endMonth + "-01");
                this.Invalidate();
            }
        }

        [System.ComponentModel.Browsable(false)]
        public int StartYearMonth
        {
            get { return int.Parse(this.StartMonth.Replace("-", "")); }
        }

        [System.ComponentModel.Browsable(false)]
        public int EndYearMonth
        {
            get { return int.Parse(this.EndMonth.Replace("-", "")); }
        }

    }
}
