/*
 * A plain date box: it shows CurrentTime in the format of TimeType and, when clicked, drops down a
 * calendar; picking a day keeps the time of day, closes the calendar and raises OnValueChanged.
 * SelectColor is the colour of its border while the calendar is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Date.DateTimePickerExt
{
    public class BGDatePickerWebSimple : Control
    {
        private readonly BGMonthCalender calender = new BGMonthCalender();
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty, DropShadowEnabled = false };
        private DateTime currentTime = DateTime.Now;

        public event EventHandler OnValueChanged;

        public DateTime CurrentTime
        {
            get { return currentTime; }
            set { currentTime = value; calender.Value = value; Invalidate(); }
        }

        public Color SelectColor { get; set; } = ColorTranslator.FromHtml("#2d86f4");

        public DateTimePickerType TimeType { get; set; } = DateTimePickerType.Date;

        public BGDatePickerWebSimple()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ForeColor = Color.FromArgb(64, 64, 64);
            Cursor = Cursors.Hand;
            dropDown.Items.Add(new ToolStripControlHost(calender) { Margin = Padding.Empty, Padding = Padding.Empty });
            dropDown.Closed += (sender, e) => Invalidate();
            calender.DateMainDayClick += (sender, e) =>
            {
                CurrentTime = e.Value.Date + currentTime.TimeOfDay;
                dropDown.Close();
                OnValueChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        private string Format => TimeType == DateTimePickerType.DateTime ? "yyyy-MM-dd HH:mm:ss" : TimeType == DateTimePickerType.Time ? "HH:mm:ss" : "yyyy-MM-dd";

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(BackColor);
            TextRenderer.DrawText(e.Graphics, currentTime.ToString(Format), Font, new Rectangle(6, 0, Width - 30, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            Image img = Properties.Resources.日历;
            e.Graphics.DrawImage(img, Width - img.Width - 8, (Height - img.Height) / 2, img.Width, img.Height);
            if (dropDown.Visible)
            {
                using (Pen pen = new Pen(SelectColor)) { e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1); }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            dropDown.Show(PointToScreen(new Point(0, Height)));
            Invalidate();
        }
    }
}
