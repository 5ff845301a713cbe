/*
 * The calendar panel of the date pickers. It shows one of three views: the days of a month (a
 * 6 x 7 grid starting on Sunday), the twelve months of a year, or twelve years around a decade.
 * The header's « and » step a year (a decade in the year view), ‹ and › a month, and the title
 * zooms out to the next coarser view. DateDisplayType picks the finest view and so what a pick
 * means: a day (DateMainDayClick), a month (DateMainMonthClick) or a year (DateMainYearClick);
 * picking in a coarser view only opens that month or year. Days, months and years outside
 * MinValue..MaxValue are grey and cannot be picked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Date
{
    [ToolboxItem(false)]
    public class BGMonthCalender : Control
    {
        public delegate void DateMainItemClickEvent(object sender, DateMainItemEventArgs e);

        public class DateMainItemEventArgs : EventArgs
        {
            public DateTime Value { get; }
            public DateMainItemEventArgs(DateTime value) { Value = value; }
        }

        public class BottomBarItemEventArgs : EventArgs
        {
        }

        public event DateMainItemClickEvent DateMainDayClick;
        public event DateMainItemClickEvent DateMainMonthClick;
        public event DateMainItemClickEvent DateMainYearClick;

        private const int headerHeight = 40;
        private const int weekHeight = 30;
        private const int bodyHeight = 6 * 32;
        private static readonly string[] weekNames = { "日", "一", "二", "三", "四", "五", "六" };

        private DateTime value = DateTime.Today;
        private DateTime page = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        private DateShowType view = DateShowType.Day;
        private DateDisplayTypes dateDisplayType = DateDisplayTypes.YearMonthDay;

        [Description("选中日期")]
        public DateTime Value
        {
            get { return value; }
            set { this.value = value; page = new DateTime(value.Year, value.Month, 1); Invalidate(); }
        }

        [Description("最小日期")]
        public DateTime MinValue { get; set; } = new DateTime(1900, 1, 1);

        [Description("最大日期")]
        public DateTime MaxValue { get; set; } = new DateTime(2099, 12, 31);

        [Description("选择到年、月或日")]
        public DateDisplayTypes DateDisplayType
        {
            get { return dateDisplayType; }
            set { dateDisplayType = value; view = BaseView; Invalidate(); }
        }

        private DateShowType BaseView => dateDisplayType == DateDisplayTypes.Year ? DateShowType.Year : dateDisplayType == DateDisplayTypes.YearMonth ? DateShowType.Month : DateShowType.Day;

        protected override Size DefaultSize => new Size(280, headerHeight + weekHeight + bodyHeight + 8);

        public BGMonthCalender()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ForeColor = Color.FromArgb(64, 64, 64);
            Font = new Font("微软雅黑", 12F, GraphicsUnit.Pixel);
            Cursor = Cursors.Hand;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Each time the panel opens it shows the picked date in the finest view.
            view = BaseView;
            page = new DateTime(value.Year, value.Month, 1);
        }

        /// <summary>
        /// The items of the current view: their dates and the rectangles they are drawn in.
        /// </summary>
        private (DateTime date, Rectangle rect)[] Items()
        {
            if (view == DateShowType.Day)
            {
                var items = new (DateTime, Rectangle)[42];
                DateTime first = page.AddDays(-(int)page.DayOfWeek);
                int w = Width / 7, h = bodyHeight / 6;
                for (int i = 0; i < 42; i++)
                {
                    items[i] = (first.AddDays(i), new Rectangle(i % 7 * w, headerHeight + weekHeight + i / 7 * h, w, h));
                }
                return items;
            }
            var cells = new (DateTime, Rectangle)[12];
            int cw = Width / 3, ch = (weekHeight + bodyHeight) / 4;
            int startYear = page.Year / 10 * 10 - 1;
            for (int i = 0; i < 12; i++)
            {
                DateTime date = view == DateShowType.Month ? new DateTime(page.Year, i + 1, 1) : new DateTime(startYear + i, 1, 1);
                cells[i] = (date, new Rectangle(i % 3 * cw, headerHeight + i / 3 * ch, cw, ch));
            }
            return cells;
        }

        private bool InRange(DateTime date)
        {
            DateTime end = view == DateShowType.Day ? date : view == DateShowType.Month ? date.AddMonths(1).AddDays(-1) : date.AddYears(1).AddDays(-1);
            return end >= MinValue.Date && date <= MaxValue.Date;
        }

        private bool IsPicked(DateTime date)
        {
            if (view == DateShowType.Day) { return date == value.Date; }
            if (view == DateShowType.Month) { return date.Year == value.Year && date.Month == value.Month; }
            return date.Year == value.Year;
        }

        private string Title => view == DateShowType.Day ? page.ToString("yyyy年MM月") : view == DateShowType.Month ? page.Year + "年" : (page.Year / 10 * 10) + "-" + (page.Year / 10 * 10 + 9);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            Color blue = ColorTranslator.FromHtml("#2d86f4");
            using (Brush fore = new SolidBrush(ForeColor))
            using (Brush grey = new SolidBrush(Color.FromArgb(191, 191, 191)))
            using (Brush pickedBrush = new SolidBrush(blue))
            using (Pen line = new Pen(Color.FromArgb(229, 229, 229)))
            {
                g.DrawString("«", Font, fore, new Rectangle(0, 0, 40, headerHeight), center);
                g.DrawString("»", Font, fore, new Rectangle(Width - 40, 0, 40, headerHeight), center);
                if (view == DateShowType.Day)
                {
                    g.DrawString("‹", Font, fore, new Rectangle(40, 0, 40, headerHeight), center);
                    g.DrawString("›", Font, fore, new Rectangle(Width - 80, 0, 40, headerHeight), center);
                    for (int i = 0; i < 7; i++)
                    {
                        g.DrawString(weekNames[i], Font, fore, new Rectangle(i * (Width / 7), headerHeight, Width / 7, weekHeight), center);
                    }
                }
                g.DrawString(Title, Font, fore, new Rectangle(80, 0, Width - 160, headerHeight), center);
                g.DrawLine(line, 0, headerHeight - 1, Width, headerHeight - 1);
                foreach (var (date, rect) in Items())
                {
                    string text = view == DateShowType.Day ? date.Day.ToString() : view == DateShowType.Month ? date.Month + "月" : date.Year.ToString();
                    bool outside = view == DateShowType.Day ? date.Month != page.Month : view == DateShowType.Year && date.Year / 10 != page.Year / 10;
                    Rectangle mark = new Rectangle(rect.X + 4, rect.Y + 3, rect.Width - 8, rect.Height - 6);
                    if (IsPicked(date) && InRange(date))
                    {
                        g.FillRectangle(pickedBrush, mark);
                        g.DrawString(text, Font, Brushes.White, rect, center);
                        continue;
                    }
                    g.DrawString(text, Font, outside || !InRange(date) ? grey : fore, rect, center);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < headerHeight)
            {
                ClickHeader(e.X);
                return;
            }
            foreach (var (date, rect) in Items())
            {
                if (rect.Contains(e.Location) && InRange(date))
                {
                    Pick(date);
                    return;
                }
            }
        }

        private void ClickHeader(int x)
        {
            int step = view == DateShowType.Year ? 120 : 12;
            if (x < 40) { MovePage(-step); }
            else if (x >= Width - 40) { MovePage(step); }
            else if (view == DateShowType.Day && x < 80) { MovePage(-1); }
            else if (view == DateShowType.Day && x >= Width - 80) { MovePage(1); }
            else if (view != DateShowType.Year) { view = view == DateShowType.Day ? DateShowType.Month : DateShowType.Year; }
            Invalidate();
        }

        private void MovePage(int months)
        {
            DateTime target = page.AddMonths(months);
            if (target.AddMonths(1) > MinValue.Date && target <= MaxValue.Date)
            {
                page = target;
            }
        }

        private void Pick(DateTime date)
        {
            if (view == DateShowType.Day)
            {
                Value = date;
                DateMainDayClick?.Invoke(this, new DateMainItemEventArgs(value));
            }
            else if (view == DateShowType.Month)
            {
                if (dateDisplayType == DateDisplayTypes.YearMonth)
                {
                    Value = new DateTime(date.Year, date.Month, 1);
                    DateMainMonthClick?.Invoke(this, new DateMainItemEventArgs(value));
                }
                else
                {
                    page = date;
                    view = DateShowType.Day;
                }
            }
            else if (dateDisplayType == DateDisplayTypes.Year)
            {
                Value = new DateTime(date.Year, 1, 1);
                DateMainYearClick?.Invoke(this, new DateMainItemEventArgs(value));
            }
            else
            {
                page = new DateTime(date.Year, page.Month, 1);
                view = DateShowType.Month;
            }
            Invalidate();
        }
    }
}
