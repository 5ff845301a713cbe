/*
 * Shows one year-month value in two layouts: a plain box with text and a calendar icon that opens
 * a drop-down month calendar on click, or, with ShowPrevNextButton set, three fixed regions where
 * the outer arrows step the month back or forward and the middle opens the calendar. Month is the
 * shared value: its setter pushes the parsed date into the calendar and Text, and both the
 * calendar's month click and the arrow steps write back through it. OnMouseMove records which
 * region the pointer is over and OnClick acts on those flags, while YearMonth compared with
 * MinYearMonth/MaxYearMonth disables an arrow at either end of the range.
 */
using ElriVo.Properties;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Date
{
    public partial class BGYearMonthPicker : Control
    {
        /// <summary>
        /// Holds yyyy-MM text; YearMonth strips the dash and parses it, so "2024-03" becomes 202403
        /// for the range checks.
        /// </summary>
        private string month;

        private ToolStripDropDown tsdd;
        private ToolStripControlHost tsch;

        /// <summary>
        /// Written by OnMouseMove and read by OnClick; OnMouseMove leaves them unchanged when the
        /// pointer is outside all three rectangles.
        /// </summary>
        private bool isMiddleMouseEnter;
        private bool isLeftMouseEnter;
        private bool isRightMouseEnter;

        /// <summary>
        /// Fixed layout for the 170x30 size that ShowPrevNextButton applies. Rectangle.Contains
        /// excludes the right edge, so x 0–39 is the left region, 41–130 the middle and 131–170 the
        /// right, and x = 40 matches none.
        /// </summary>
        private Rectangle leftRect = new Rectangle(0, 0, 40, 30);
        private Rectangle middleRect = new Rectangle(41, 0, 90, 30);
        private Rectangle rightRect = new Rectangle(131, 0, 40, 30);

        public BGYearMonthPicker()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Assigned before the drop-down exists; month is still null, so the setter runs and
            // sets the calendar's Value and Text to the current month.
            this.Month = DateTime.Now.ToString("yyyy-MM");
            this.BackColor = Color.FromArgb(255, 255, 255);
            this.ForeColor = Color.FromArgb(105, 105, 105);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, GraphicsUnit.Pixel);


            tsdd = new ToolStripDropDown() { Padding = Padding.Empty, DropShadowEnabled = false };
            // The host takes the calendar instance current at construction, and the click handler
            // attaches to that same instance.
            tsch = new ToolStripControlHost(this.BGMonthCalender) { Margin = Padding.Empty, Padding = Padding.Empty };
            tsdd.Items.Add(tsch);
            tsdd.Closed += tsdd_Closed;
            // Only the month click is wired: picking a month commits it and closes the drop-down.
            this.BGMonthCalender.DateMainMonthClick += DatePicker_DateMainMonthClick;

        }



        /// <summary>
        /// Commits through Month, whose setter re-parses with day 01, so a calendar Value of
        /// 2024-03-15 leaves the calendar at 2024-03-01.
        /// </summary>
        private void DatePicker_DateMainMonthClick(object sender, BGMonthCalender.DateMainItemEventArgs e)
        {
            this.Month = this.BGMonthCalender.Value.ToString("yyyy-MM");
            this.tsdd.Close();
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The plain layout takes its text from the calendar's Value rather than from Month;
            // the arrow layout does no background fill, since each region draws only its own
            // parts.
            if (!this.ShowPrevNextButton)
            {

                Rectangle rect = new Rectangle(0, 0, Width, Height);

                this.drawBorder(e, rect);

                int startPixel = e.ClipRectangle.X;
                using (Image image = Resources.日历)
                    this.drawImage(e, image);

                string txt = this.BGMonthCalender.Value.ToString("yyyy-MM");
                this.drawText(e, txt);
            }
            else
            {
                drawLeft(e);
                drawMiddle(e);
                drawRight(e);
            }

        }


        /// <summary>
        /// In arrow mode the flags from the last mouse move decide the action, checked middle, then
        /// left, then right; an arrow at its range end has a false flag, so clicking it does
        /// nothing. Without arrows every click opens the drop-down two pixels below the control.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (this.ShowPrevNextButton)
            {
                if (this.isMiddleMouseEnter)
                {
                    this.tsdd.Show(this.PointToScreen(new Point(0, this.Height + 2)));
                    return;
                }
                if (this.isLeftMouseEnter)
                {
                    this.prevYearClick();
                    return;
                }
                if (this.isRightMouseEnter)
                {
                    this.nextYearClick();
                    return;
                }
            }
            else
            {
                this.tsdd.Show(this.PointToScreen(new Point(0, this.Height + 2)));
            }

        }
        /// <summary>
        /// Repaints on every close so the box shows the month chosen in the drop-down.
        /// </summary>
        private void tsdd_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// The background is filled whether or not the border is shown, grey #e5e5e5 when disabled.
        /// For Radius &gt; 0 four quarter arcs of diameter 2*Radius form the outline; for Radius 2
        /// and width 120 the right arcs start at x = 120-4-1 = 115.
        /// </summary>
        private void drawBorder(PaintEventArgs e, Rectangle rect)
        {
            Graphics g = e.Graphics;
            using (SolidBrush backBrush = new SolidBrush(this.Enabled ? this.BackColor : ColorTranslator.FromHtml("#e5e5e5")))
                g.FillRectangle(backBrush, rect);

            if (this.BorderShow)
            {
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
        /// Keeps the icon at its own size, 20 px from the right edge, and centres it vertically one
        /// pixel high; for example a 16 px wide icon in a 120 px control starts at x = 84.
        /// </summary>
        private void drawImage(PaintEventArgs e, Image image)
        {
            Graphics g = e.Graphics;

            int width = image.Width;
            int height = image.Height;
            int space = 20;
            Rectangle rect = new Rectangle(this.Width - space - width, (this.Height - height) / 2 - 1, width, height);
            g.DrawImage(image, rect);
        }

        /// <summary>
        /// The text box starts at Padding.Left (20 by default) and is Width - 32 wide, 88 px at the
        /// default 120, so the text stops short of the icon; date_sf keeps it on one line and
        /// centres it vertically.
        /// </summary>
        private void drawText(PaintEventArgs e, string text)
        {
            Graphics g = e.Graphics;
            using (SolidBrush brush = new SolidBrush(this.ForeColor))
            {
                Rectangle rect = new Rectangle(this.Padding.Left, 0, this.Width - 32, Height);
                g.DrawString(text, Font, brush, rect, date_sf);
            }
        }

        /// <summary>
        /// Runs in both layouts. An arrow at its range end gets an arrow cursor and a false flag,
        /// otherwise a hand; entering one region clears the other two flags. For example, with
        /// Month "2024-01" and MinYearMonth 202401, 202401 &lt;= 202401 disables the left arrow.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (this.leftRect.Contains(e.Location))
            {
                if (YearMonth <= MinYearMonth)
                {
                    this.Cursor = Cursors.Arrow;
                    isLeftMouseEnter = false;
                }
                else
                {
                    this.Cursor = Cursors.Hand;
                    isLeftMouseEnter = true;
                }
                isMiddleMouseEnter = false;
                isRightMouseEnter = false;
            }
            else if (this.middleRect.Contains(e.Location))
            {
                this.Cursor = Cursors.Arrow;
                isLeftMouseEnter = false;
                isMiddleMouseEnter = true;
                isRightMouseEnter = false;
            }
            else if (this.rightRect.Contains(e.Location))
            {
                if (YearMonth >= MaxYearMonth)
                {
                    this.Cursor = Cursors.Arrow;
                    isRightMouseEnter = false;
                }
                else
                {
                    this.Cursor = Cursors.Hand;
                    isRightMouseEnter = true;
                }
                isLeftMouseEnter = false;
                isMiddleMouseEnter = false;
            }
        }

        /// <summary>
        /// Greys the left region when the month is at or below the minimum, then outlines it: with
        /// Radius &gt; 0, two left arcs are joined by a straight right edge at x = 40. The chevron
        /// points left through (25,8), (18,14) and (25,20).
        /// </summary>
        private void drawLeft(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            if (this.YearMonth <= this.MinYearMonth)
            {
                g.FillRectangle(new SolidBrush(Color.FromArgb(230, 230, 230)), leftRect);

            }

            if (this.Radius > 0)
            {
                using (Pen pen = new Pen(this.BorderColor, 1F))
                {
                    GraphicsPath path = new GraphicsPath();
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    path.AddArc(0, 0, this.Radius * 2, this.Radius * 2, 180, 90);
                    path.AddLine(
                        new Point(leftRect.Width, 0), new Point(leftRect.Width, leftRect.Height - 1));
                    path.AddArc(0, leftRect.Height - this.Radius * 2 - 1, this.Radius * 2, this.Radius * 2, 90, 90);
                    path.CloseFigure();
                    g.DrawPath(pen, path);
                }

                using (Pen pen = new Pen(Color.FromArgb(153, 153, 153), 2F))
                {
                    g.DrawLines(pen, new Point[] { new Point(25, 8), new Point(18, 14), new Point(25, 20) });
                }
            }
            else
            {
                using (Pen pen = new Pen(this.BorderColor, 1F))
                {
                    g.DrawRectangle(pen, new Rectangle(leftRect.X, this.leftRect.Y, leftRect.Width, leftRect.Height - 1));
                }

                using (Pen pen = new Pen(Color.FromArgb(153, 153, 153), 2F))
                {
                    g.DrawLines(pen, new Point[] { new Point(25, 8), new Point(18, 14), new Point(25, 20) });
                }

            }

        }

        /// <summary>
        /// Draws only the top and bottom border lines, since the arrow regions supply the vertical
        /// edges. The text starts 10 px into the region, and the icon ends 12 px left of the right
        /// region; for example a 16 px icon is placed at x = 131-16-12 = 103.
        /// </summary>
        private void drawMiddle(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            using (Pen pen = new Pen(this.BorderColor, 1F))
            {
                g.DrawLine(pen, new Point(middleRect.X, 0), new Point(middleRect.X + middleRect.Width, 0));
                g.DrawLine(pen, new Point(middleRect.X, middleRect.Height - 1), new Point(middleRect.X + middleRect.Width, middleRect.Height - 1));

                using (SolidBrush br = new SolidBrush(this.ForeColor))
                {
                    Rectangle rect = new Rectangle(middleRect.X + 10, middleRect.Y, 50, middleRect.Height);
                    g.DrawString(Month, Font, br, rect, date_sf);
                }

                Image image = Resources.日历;

                int w = image.Width;
                int h = image.Height;
                Rectangle rectTo = new Rectangle(rightRect.X - w - 12, (rightRect.Y + rightRect.Height - h) / 2 - 1, w, h);
                g.DrawImage(image, rectTo);
                image.Dispose();
            }


        }

        /// <summary>
        /// Mirrors drawLeft for the right arrow: greyed at or above MaxYearMonth, rounded on the
        /// right with arcs inset 3 px (Radius 2 gives x = 131+40-4-3 = 164), a straight left edge
        /// at x = 131, and a right-pointing chevron between x 147 and 154.
        /// </summary>
        private void drawRight(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            if (this.YearMonth >= this.MaxYearMonth)
            {
                g.FillRectangle(new SolidBrush(Color.FromArgb(230, 230, 230)), rightRect);
            }

            if (this.Radius > 0)
            {
                using (Pen pen = new Pen(this.BorderColor, 1F))
                {
                    GraphicsPath path = new GraphicsPath();
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    path.AddArc(rightRect.X + rightRect.Width - this.Radius * 2 - 3, 0, this.Radius * 2, this.Radius * 2, 270, 90);
                    path.AddArc(rightRect.X + rightRect.Width - this.Radius * 2 - 3, rightRect.Height - this.Radius * 2 - 1, this.Radius * 2, this.Radius * 2, 0, 90);
                    path.AddLine(
                        new Point(rightRect.X, rightRect.Height - 1),
                        new Point(rightRect.X, 0));
                    path.CloseFigure();
                    g.DrawPath(pen, path);
                }

                using (Pen pen = new Pen(Color.FromArgb(153, 153, 153), 2F))
                {
                    g.DrawLines(pen, new Point[] { new Point(rightRect.X + 16, 8), new Point(rightRect.X + 23, 14), new Point(rightRect.X + 16, 20) });
                }
            }
            else
            {
                using (Pen pen = new Pen(this.BorderColor, 1F))
                {
                    g.DrawRectangle(pen, new Rectangle(rightRect.X, rightRect.Y, this.rightRect.Width - 3, rightRect.Height - 1));
                }

                using (Pen pen = new Pen(Color.FromArgb(153, 153, 153), 2F))
                {
                    g.DrawLines(pen, new Point[] { new Point(rightRect.X + 16, 8), new Point(rightRect.X + 23, 14), new Point(rightRect.X + 16, 20) });
                }

            }

        }


        /// <summary>
        /// Steps back one month through AddMonths, so "2024-01" becomes "2023-12". There is no
        /// range check here, because OnClick calls it only when the left flag is set.
        /// </summary>
        private void prevYearClick()
        {
            DateTime dt = DateTime.Parse(Month + "-01");
            dt = dt.AddMonths(-1);
            this.Month = dt.ToString("yyyy-MM");
        }
        /// <summary>
        /// Steps forward one month, so "2024-12" becomes "2025-01"; the Month setter then updates
        /// the calendar and repaints.
        /// </summary>
        private void nextYearClick()
        {
            DateTime dt = DateTime.Parse(Month + "-01");
            dt = dt.AddMonths(1);
            this.Month = dt.ToString("yyyy-MM");
        }
    }
}
