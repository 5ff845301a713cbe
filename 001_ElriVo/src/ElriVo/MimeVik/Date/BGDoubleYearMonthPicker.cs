/*
 * Draws a box showing a start month and an end month as yyyy-MM text with two calendar icons, and
 * opens a borderless drop-down holding a two-panel month calendar when clicked. The month strings
 * and the calendar's StartDate/EndDate are kept in step: item clicks in the calendar copy its
 * dates into StartMonth/EndMonth, and those setters push the parsed first-of-month dates back into
 * the calendar. Confirm copies the same dates, raises ConfirmClick and closes the drop-down, and
 * every close repaints the box.
 */
using ElriVo.Properties;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Date
{
    public partial class BGDoubleYearMonthPicker : Control
    {
        /// <summary>
        /// Raised from the confirm handler after StartMonth and EndMonth already hold the
        /// calendar's dates, so subscribers can read StartYearMonth/EndYearMonth directly; the
        /// calendar's own sender and event args are passed through unchanged.
        /// </summary>
        public event ConfirmClickHandle ConfirmClick;

        public delegate void ConfirmClickHandle(object sender, EventArgs e);


        /// <summary>
        /// The setters append "-01" before parsing, so any value assigned must keep the yyyy-MM
        /// form; these initializers bypass the setters and so do not write the calendar's dates.
        /// </summary>
        private string startMonth = DateTime.Now.ToString("yyyy-MM");
        private string endMonth = DateTime.Now.ToString("yyyy-MM");
        private string month;
        private bool confirm;

        /// <summary>
        /// Created once in the constructor and reused for every click; the host wraps the calendar
        /// so it can float below the control.
        /// </summary>
        private ToolStripDropDown tsdd;
        private ToolStripControlHost tsch;


        public BGDoubleYearMonthPicker()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            this.BackColor = Color.FromArgb(255, 255, 255);
            this.ForeColor = Color.FromArgb(105, 105, 105);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, GraphicsUnit.Pixel);


            // Empty padding and no shadow let the hosted calendar fill the drop-down edge to edge.
            tsdd = new ToolStripDropDown() { Padding = Padding.Empty, DropShadowEnabled = false };
            // The host takes the calendar instance current at construction, and the event handlers
            // below attach to that same instance, so assigning a new calendar to the property
            // later does not change what the drop-down shows.
            tsch = new ToolStripControlHost(this.BGDoubleMonthCalender) { Margin = Padding.Empty, Padding = Padding.Empty };
            tsdd.Items.Add(tsch);
            tsdd.Closed += tsdd_Closed;
            tsdd.VisibleChanged += tsdd_VisibleChanged;

            this.BGDoubleMonthCalender.OnStartItemClick += DoubleMonthCalender_StartDateItemClick;
            this.BGDoubleMonthCalender.OnEndItemClick += DoubleMonthCalender_EndDateItemClick;
            this.BGDoubleMonthCalender.ConfirmClick += DoubleMonthCalender_ConfirmClick;

        }



        /// <summary>
        /// Copies the drop-down's visibility into the hosting form's KeepAlive flag, but only when
        /// that form is a PlatFormBase; other forms, or no form, are left alone.
        /// </summary>
        private void tsdd_VisibleChanged(object sender, EventArgs e)
        {
            Form frm = this.FindForm();
            if (frm is PlatFormBase)
            {
                (frm as PlatFormBase).KeepAlive = tsdd.Visible;
            }
        }



        /// <summary>
        /// Example: a calendar StartDate of 2024-03-15 becomes "2024-03", and if that differs from
        /// the current value the setter resets the calendar's StartDate to 2024-03-01.
        /// </summary>
        private void DoubleMonthCalender_ConfirmClick(object sender, EventArgs e)
        {
            this.confirm = true;
            this.StartMonth = this.BGDoubleMonthCalender.StartDate.ToString("yyyy-MM");
            this.EndMonth = this.BGDoubleMonthCalender.EndDate.ToString("yyyy-MM");
            if (ConfirmClick != null)
            {
                ConfirmClick(sender, e);
            }
            this.tsdd.Close();
        }

        /// <summary>
        /// Returns early while the calendar's start is later than its end (Compare &gt; 0); equal
        /// dates pass and are copied.
        /// </summary>
        private void DoubleMonthCalender_EndDateItemClick(object sender, BGMonthCalender.DateMainItemEventArgs e)
        {
            if (DateTime.Compare(this.BGDoubleMonthCalender.StartDate, this.BGDoubleMonthCalender.EndDate) > 0) { return; }
            this.StartMonth = this.BGDoubleMonthCalender.StartDate.ToString("yyyy-MM");
            this.EndMonth = this.BGDoubleMonthCalender.EndDate.ToString("yyyy-MM");
            this.Invalidate();
        }

        /// <summary>
        /// Same guard and copy as the end-item handler, so a click on either side refreshes both
        /// displayed months.
        /// </summary>
        private void DoubleMonthCalender_StartDateItemClick(object sender, BGMonthCalender.DateMainItemEventArgs e)
        {
            if (DateTime.Compare(this.BGDoubleMonthCalender.StartDate, this.BGDoubleMonthCalender.EndDate) > 0) { return; }
            this.StartMonth = this.BGDoubleMonthCalender.StartDate.ToString("yyyy-MM");
            this.EndMonth = this.BGDoubleMonthCalender.EndDate.ToString("yyyy-MM");
            this.Invalidate();
        }



        /// <summary>
        /// Order matters: the background and border are painted first, then the text, then the
        /// icons on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;

            Rectangle rect = new Rectangle(0, 0, Width, Height);
            this.drawBorder(e, rect);
            this.drawText(e);
            this.drawImage(e);
        }


        /// <summary>
        /// Every click opens the drop-down, placed in screen coordinates two pixels below the
        /// control's bottom-left corner.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (this.tsdd != null)
            {
                this.tsdd.Show(this.PointToScreen(new Point(0, this.Height + 2)));
            }

        }

        /// <summary>
        /// For a form that is not a PlatFormBase the null-conditional yields null, which ?? turns
        /// into false, so only a PlatFormBase with IsDrowpDownFrm set is hidden, and only when
        /// focus left the application.
        /// </summary>
        private void tsdd_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.Invalidate();
            if (e.CloseReason == ToolStripDropDownCloseReason.AppFocusChange)
            {
                Form frm = this.FindForm();
                if ((frm as PlatFormBase)?.IsDrowpDownFrm ?? false)
                {
                    frm.Hide();
                }
            }
        }


        /// <summary>
        /// With BorderShow false nothing is painted here, not even the background. For Radius &gt;
        /// 0, four quarter arcs of diameter 2*Radius form the outline; for Radius 2 on a 196x30
        /// control the right arcs start at x = 196-4-1 = 191, keeping the stroke inside the last
        /// pixel column.
        /// </summary>
        private void drawBorder(PaintEventArgs e, Rectangle rect)
        {
            Graphics g = e.Graphics;

            if (this.BorderShow)
            {
                using (SolidBrush bgBrush = new SolidBrush(this.Enabled ? this.BackColor : ColorTranslator.FromHtml("#e5e5e5"))) g.FillRectangle(bgBrush, rect);
                if (this.Radius > 0)
                {
                    using (Pen pen = new Pen(this.BorderColor, 1F))
                    {
                        GraphicsPath path = new GraphicsPath();
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        path.AddArc(0, 0, this.Radius * 2, this.Radius * 2, 180, 90);
                        path.AddArc(rect.Width - this.Radius * 2 - 1, 0, this.Radius * 2, this.Radius * 2, 270, 90);
                        path.AddArc(rect.Width - this.Radius * 2 - 1, rect.Height - this.Radius * 2 - 1, this.Radius * 2, this.Radius * 2, 0, 90);
                        path.AddArc(0, rect.Height - this.Radius * 2 - 1, this.Radius * 2, this.Radius * 2, 90, 90);
                        path.CloseFigure();
                        g.DrawPath(pen, path);
                        path.Dispose();
                    }
                }
                else
                {
                    using (Pen pen = new Pen(this.BorderColor, 1F))
                    {
                        g.DrawRectangle(pen, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
                    }
                }
            }

        }

        /// <summary>
        /// Positions are fixed offsets for the default 196 width: start at x 10, separator at 91,
        /// end at 112, each with top (Height - Font.Height) / 2, so for a font line height of 16 in
        /// a 30 px control y = 7; resizing does not move them.
        /// </summary>
        private void drawText(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Brush br = new SolidBrush(this.ForeColor))
            {
                Rectangle rect = new Rectangle(10, (this.Height - Font.Height) / 2, 66, Height);
                g.DrawString(StartMonth, Font, br, rect);
                Rectangle rectTo = new Rectangle(91, (this.Height - Font.Height) / 2, 16, Height);
                g.DrawString("至", Font, br, rectTo);
                Rectangle rectEnd = new Rectangle(112, (this.Height - Font.Height) / 2, 66, Height);
                g.DrawString(EndMonth, Font, br, rectEnd);
            }
        }

        /// <summary>
        /// Both icons use the same image scaled to 13x14 at x 69 and 169; the vertical offset uses
        /// the image's own height rather than the 14 px drawn height, and the image is disposed
        /// once both copies are drawn.
        /// </summary>
        private void drawImage(PaintEventArgs e)
        {
            Graphics g = e.Graphics;


            Image image = Resources.日历;

            Rectangle rect = new Rectangle(69, (this.Height - image.Height) / 2 - 1, 13, 14);
            g.DrawImage(image, rect);

            Rectangle rect2 = new Rectangle(169, (this.Height - image.Height) / 2 - 1, 13, 14);
            g.DrawImage(image, rect2);
            image.Dispose();
        }

    }

}
