/*
 * The panel of the range pickers: the start calendar on the left, the end calendar on the right
 * and a 确定 button below. A pick in either calendar moves StartDate or EndDate and raises
 * OnStartItemClick or OnEndItemClick; the button raises ConfirmClick. DateShowType chooses whether
 * days, months or years are picked.
 */
using ElriVo.MimeVik.Buttons;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Date
{
    [ToolboxItem(false)]
    public class BGDoubleMonthCalender : Control
    {
        private readonly BGMonthCalender startCalender = new BGMonthCalender { Location = new Point(0, 0) };
        private readonly BGMonthCalender endCalender = new BGMonthCalender();
        private readonly BGButtonFirst btnConfirm = new BGButtonFirst { Text = "确定", Size = new Size(80, 32) };
        private DateShowType dateShowType = DateShowType.Day;

        public event BGMonthCalender.DateMainItemClickEvent OnStartItemClick;
        public event BGMonthCalender.DateMainItemClickEvent OnEndItemClick;
        public event EventHandler ConfirmClick;

        [Description("开始日期")]
        public DateTime StartDate
        {
            get { return startCalender.Value; }
            set { startCalender.Value = value; }
        }

        [Description("结束日期")]
        public DateTime EndDate
        {
            get { return endCalender.Value; }
            set { endCalender.Value = value; }
        }

        [Description("选择到日、月或年")]
        public DateShowType DateShowType
        {
            get { return dateShowType; }
            set
            {
                dateShowType = value;
                DateDisplayTypes type = value == DateShowType.Year ? DateDisplayTypes.Year : value == DateShowType.Month ? DateDisplayTypes.YearMonth : DateDisplayTypes.YearMonthDay;
                startCalender.DateDisplayType = type;
                endCalender.DateDisplayType = type;
            }
        }

        public BGDoubleMonthCalender()
        {
            BackColor = Color.White;
            endCalender.Location = new Point(startCalender.Width + 10, 0);
            Size = new Size(endCalender.Right, startCalender.Height + 48);
            btnConfirm.Location = new Point(Width - btnConfirm.Width - 10, startCalender.Bottom + 8);
            Controls.AddRange(new Control[] { startCalender, endCalender, btnConfirm });
            BGMonthCalender.DateMainItemClickEvent start = (sender, e) => OnStartItemClick?.Invoke(this, e);
            BGMonthCalender.DateMainItemClickEvent end = (sender, e) => OnEndItemClick?.Invoke(this, e);
            startCalender.DateMainDayClick += start;
            startCalender.DateMainMonthClick += start;
            startCalender.DateMainYearClick += start;
            endCalender.DateMainDayClick += end;
            endCalender.DateMainMonthClick += end;
            endCalender.DateMainYearClick += end;
            btnConfirm.Click += (sender, e) => ConfirmClick?.Invoke(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(Color.FromArgb(229, 229, 229)))
            {
                e.Graphics.DrawLine(pen, startCalender.Right + 5, 0, startCalender.Right + 5, startCalender.Bottom);
                e.Graphics.DrawLine(pen, 0, startCalender.Bottom, Width, startCalender.Bottom);
            }
        }
    }
}
