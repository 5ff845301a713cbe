/*
 * Implements a vertical scroll bar as a UserControl in which the thumb panel slides inside a grey
 * track, and the thumb's Top is mapped in proportion onto a content offset passed out through
 * ScrollBarScroll. SetScrollBarHeight must be called first: it sizes the thumb and stores the box
 * and content heights that the mapping uses. Wheel turns, thumb drags and track presses all
 * compute a target Top and hand it to ScrollBarAndContent, which clamps it and reports the offset.
 * A track press starts a 100 ms timer that pages the thumb toward the cursor until the button is
 * released or the thumb reaches it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ElriVo.MimeVik.ScrollBar
{
    /// <summary>
    /// 滚动条控件
    /// </summary>
    public partial class BGVScrollBar : UserControl
    {
        private Panel relationPanel;
        public Panel RelationPanel
        {
            get { return relationPanel; }
            set { relationPanel = value; this.Invalidate(); }
        }
        public int ScrollBarHeight
        {
            get { return this.ScrollBar.Height; }
        }
        public int ScrollBarValue
        {
            // The value is the thumb's Top in this control's pixels, not the content offset;
            // setting it clamps the value and fires ScrollBarScroll like any other scroll.
            get { return this.ScrollBar.Top; }
            set { ScrollBarAndContent(value); }
        }

        public Color ScrollBarBackColor
        {
            get { return this.ScrollBar.BackColor; }
            set { this.ScrollBar.BackColor = value; }
        }

        public Image ScrollBarBackgroundImage
        {
            get { return this.ScrollBar.BackgroundImage; }
            set { this.ScrollBar.BackgroundImage = value; }
        }

        public event EventHandler ScrollBarMouseEnter;

        public event EventHandler ScrollBarMouseLeave;

        /// <summary>
        /// Receives the content offset as zero or a negative number, suitable for use directly as a
        /// content panel's Top; it may be null, and assigning it replaces any earlier handler.
        /// </summary>
        public Action<int> ScrollBarScroll;

        /// <summary>
        /// Both stay zero until SetScrollBarHeight runs, so every reported offset is 0 before then.
        /// </summary>
        private int BoxPanelHeight, ContentPanelHeight;

        private Timer ScrollTimer;

        private int mouseWheelUnitHeight = 10;

        /// <summary>
        /// 鼠标滚轮滚动时的单位卷动距离
        /// </summary>
        public int MouseWheelUnitHeight
        {
            get { return mouseWheelUnitHeight; }
            set { mouseWheelUnitHeight = value; }
        }
        private int timerScrollUnitHeight = 40;
        /// <summary>
        /// 定时器卷动时的单位卷动距离
        /// </summary>
        public int TimerScrollUnitHeight
        {
            get { return timerScrollUnitHeight; }
            set { timerScrollUnitHeight = value; }
        }

        /// <summary>
        /// 设置滚动条的高度
        /// </summary>
        public void SetScrollBarHeight(int boxPanelHeight, int contentPanelHeight)
        {
            BoxPanelHeight = boxPanelHeight;
            ContentPanelHeight = contentPanelHeight;

            // The thumb takes the visible fraction of the track: for box 300, content 900 and
            // Height 150, the thumb height is 300/900*150 = 50.
            this.ScrollBar.Height = (int)((double)boxPanelHeight
                                        / contentPanelHeight * Height);
            // Removing before adding leaves exactly one subscription, whether this is the first
            // call after the constructor or a repeat call.
            this.MouseWheel -= new MouseEventHandler(ScrollBar_MouseWheel);
            this.MouseWheel += new MouseEventHandler(ScrollBar_MouseWheel);
        }

        /// <summary>
        /// 滚轮事件 MouseWheelEventHandler
        /// </summary>
        public void ContentPanelMouseWheel(object sender, MouseEventArgs e)
        {
            // Lets an outside content panel forward its own wheel events so that they scroll this
            // bar.
            ScrollBar_MouseWheel(sender, e);
        }


        public BGVScrollBar()
        {
            InitializeComponent();
            this.ScrollBar.Top = 0;
            this.MouseWheel += new MouseEventHandler(ScrollBar_MouseWheel);
            this.ScrollBar.MouseWheel += new MouseEventHandler(ScrollBar_MouseWheel);

            ScrollTimer = new Timer();
            ScrollTimer.Interval = 100;
            ScrollTimer.Tick += new EventHandler(Timer_Tick);
        }

        private void ScrollBar_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive Delta (wheel turned up) moves the thumb up; the step is measured in thumb
            // pixels, not content pixels.
            int targettop = e.Delta > 0 ? this.ScrollBar.Top - mouseWheelUnitHeight : this.ScrollBar.Top + mouseWheelUnitHeight;
            ScrollBarAndContent(targettop);
        }

        private bool IsLeftKeyDown_ScrollBar;
        private void ScrollBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsLeftKeyDown_ScrollBar = true;
                // Screen coordinates are used because the thumb moves under the cursor, so
                // coordinates relative to the thumb would shift while dragging.
                MouseYToScreen = Control.MousePosition.Y;
            }
        }

        private void ScrollBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsLeftKeyDown_ScrollBar = false;
            }
        }

        private int MouseYToScreen;
        private void ScrollBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsLeftKeyDown_ScrollBar)
            {
                // Adds the cursor movement since the last event and then moves the baseline
                // forward, so each move applies only its own increment.
                int targettop = this.ScrollBar.Top + Control.MousePosition.Y - MouseYToScreen;
                MouseYToScreen = Control.MousePosition.Y;
                ScrollBarAndContent(targettop);
            }
        }

        private void ScrollBar_MouseEnter(object sender, EventArgs e)
        {
            if (ScrollBarMouseEnter != null)
            {
                ScrollBarMouseEnter(sender, e);
            }
        }

        private void ScrollBar_MouseLeave(object sender, EventArgs e)
        {
            if (ScrollBarMouseLeave != null)
            {
                ScrollBarMouseLeave(sender, e);
            }
        }

        private bool IsLeftKeyDown_ScrollBg;
        private void ScrollBarBg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsLeftKeyDown_ScrollBg = true;
                ScrollTimer.Start();
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            if (IsLeftKeyDown_ScrollBg)
            {
                int scrollbarTop = this.ScrollBar.Top;
                // The thumb steps only while its midpoint stays at least one unit away from the
                // cursor. With mid 100, cursor 30 and unit 40, the check 60 >= 30 lets it step up.
                // On the next tick the midpoint is 60, the check 20 >= 30 fails, and the timer
                // stops.
                int scrollbarMid = scrollbarTop + this.ScrollBar.Height / 2;
                int mouseY = this.PointToClient(Control.MousePosition).Y;
                bool canScroll;
                if (scrollbarMid > mouseY)
                {
                    canScroll = scrollbarMid - timerScrollUnitHeight >= this.PointToClient(Control.MousePosition).Y;
                    if (canScroll)
                    {
                        scrollbarTop = scrollbarTop - timerScrollUnitHeight;
                    }
                }
                else
                {
                    canScroll = scrollbarMid + timerScrollUnitHeight <= this.PointToClient(Control.MousePosition).Y;
                    if (canScroll)
                    {
                        scrollbarTop = scrollbarTop + timerScrollUnitHeight;
                    }
                }
                if (canScroll)
                {
                    // The move is queued on the message loop rather than run inside the tick.
                    this.BeginInvoke(new Action(() =>
                    {
                        ScrollBarAndContent(scrollbarTop);
                    }));
                    return;
                }
            }
            // This point is reached when the button is up or the thumb has reached the cursor, and
            // either case ends the paging.
            IsLeftKeyDown_ScrollBg = false;
            ScrollTimer.Stop();
        }

        private void ScrollBarBg_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The flag is still set only if the timer has not already stopped itself, so a
                // quick click on the track still pages one step toward the click point.
                if (IsLeftKeyDown_ScrollBg)
                {
                    IsLeftKeyDown_ScrollBg = false;
                    int targettop;
                    if (this.ScrollBar.Top + this.ScrollBar.Height / 2 > e.Y)
                    {
                        targettop = this.ScrollBar.Top - timerScrollUnitHeight;
                        ScrollBarAndContent(targettop);
                    }
                    else
                    {
                        targettop = this.ScrollBar.Top + timerScrollUnitHeight;
                        ScrollBarAndContent(targettop);
                    }
                }
            }
        }

        private void ScrollBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the thumb as wide as the control.
            this.ScrollBar.Width = this.Width;
        }

        /// <summary>
        /// Clamps the target to the range 0 through Height minus the thumb height, then maps it
        /// onto the scrollable content. With Height 150 and thumb 50 the track is 100; a Top of 40
        /// gives 40/100*(900-300) = 240, which is reported as -240.
        /// </summary>
        private void ScrollBarAndContent(int ScrollBarValue)
        {
            if (ScrollBarValue <= 0)
            {
                this.ScrollBar.Top = 0;
            }
            else if (ScrollBarValue >= Height - ScrollBar.Height)
            {
                this.ScrollBar.Top = Height - ScrollBar.Height;
            }
            else
            {
                this.ScrollBar.Top = ScrollBarValue;
            }
            // When the thumb fills the whole control the track length is zero, and this guard
            // returns an offset of 0 instead of dividing by zero.
            int contentPanelTop = (Height - ScrollBar.Height) == 0 ? 0 : ((int)((double)ScrollBar.Top
                / (Height - ScrollBar.Height) * (ContentPanelHeight - BoxPanelHeight)));
            if (ScrollBarScroll != null)
            {
                ScrollBarScroll(-contentPanelTop);
            }
        }
    }
}
