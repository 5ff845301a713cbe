/*
 * TextBox that draws its own one-pixel border, square or rounded, and optionally only on chosen
 * sides. It also draws placeholder text. Both are painted straight onto the window device context
 * after the base control has painted. Mouse tracking and focus messages switch the border between
 * BorderColor and HotColor on the next repaint. A Radius above zero replaces the side selection
 * with a rounded outline.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace FiscalTax.Controls
{
    [ToolboxItem(true)]
    public class MyTextBox : System.Windows.Forms.TextBox
    {
        #region  提示字符
        public string PlaceHolderStr
        {
            get; set;
        }

        /// <summary>
        /// Left unset, this stays Color.Empty, whose alpha is zero, so the placeholder draws
        /// invisibly.
        /// </summary>
        public Color PlaceHolderColor
        {
            get; set;
        }

        /// <summary>
        /// GetWindowDC returns a context for the whole window, including the non-client border,
        /// which lets the border be painted over the frame. Each context taken must be handed back
        /// with ReleaseDC.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        #endregion

        #region private memnbers

        private int _Radius = 0;
        /// <summary>
        /// Sides to outline when Radius is 0. Null draws the full rectangle.
        /// </summary>
        private MyTextBox.LinePosition[] _LinePosition;
        private bool _HotTrack;

        private Color _BorderColor;
        private Color _HotColor;
        /// <summary>
        /// True while the pointer is over the control. Together with focus, it selects the hot
        /// border colour.
        /// </summary>
        private bool _IsMouseOver;
        #endregion

        #region properties
        [
 Description("边框圆角"), Category("外观"), DefaultValue(typeof(int), "0")]
        public int Radius
        {
            get
            {
                return _Radius;
            }
            set
            {
                _Radius = value;
            }
        }

        /// <summary>
        ///  获取或设置控件的边框位置
        /// </summary>
        [
 Description("获得或设置控件的边框位置"), Category("外观"), DefaultValue(typeof(LinePosition), "All")]
        public LinePosition[] BorderLinePosition
        {
            get
            {
                return this._LinePosition;
            }
            set
            {
                this._LinePosition = value;
            }
        }

        [Description("获得或设置一个值，指示当鼠标经过控件时控件边框是否发生变化。只在控件的BorderStyle为FixedSingle时有效"), Category("行为"), DefaultValue(true)]
        public bool HotTrack
        {
            get { return _HotTrack; }
            set { _HotTrack = value; }
        }
        /// <summary>
        /// 获得或设置控件的边框颜色
        /// </summary>
        [Description("获得或设置控件的边框颜色"), Category("外观"), DefaultValue(typeof(Color), "#A7A6AA")]
        public Color BorderColor
        {
            get
            {
                return this._BorderColor;
            }
            set
            {
                // Unlike HotColor, changing this repaints the control immediately.
                this._BorderColor = value;
                //立即刷新控件
                this.Invalidate();
            }
        }

        [Description("获得或设置当鼠标经过控件时控件的边框颜色。只在控件的BorderStyle为FixedSingle时有效"), Category("外观"), DefaultValue(typeof(Color), "#335EA8")]
        public Color HotColor
        {
            get { return _HotColor; }
            set { _HotColor = value; }
        }
        #endregion
        #region constructor
        public MyTextBox()
            : base()
        {
            //默认设置
            this.BorderLinePosition = new LinePosition[] { LinePosition.All };
            this.BorderColor = Color.FromArgb(167, 166, 170);
            this.HotColor = Color.FromArgb(74, 143, 198);
            this.HotTrack = true;
        }
        #endregion

        #region event
        /// <summary>
        /// The bounds test includes both edges. The state flips, with a single repaint, only when
        /// it actually changes, so moving inside the box does not redraw on every event.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            //如果鼠标在控件范围内
            if (e.Location.X >= 0 && e.Location.X <= this.Width && e.Location.Y >= 0 && e.Location.Y <= this.Height)
            {
                //避免重绘
                if (this._IsMouseOver == false)
                {
                    this._IsMouseOver = true;
                    this.Invalidate(); //刷新控件
                }
            }
            else
            {
                if (this._IsMouseOver == true)
                {
                    this._IsMouseOver = false;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Always clears the hover state and repaints, which covers exits that never produced an
        /// out-of-bounds move.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this._IsMouseOver = false;
            this.Invalidate();
        }
        #endregion

        #region 重绘
        /// <summary>
        /// Lets the base TextBox handle the message first. For paint, non-client paint and focus
        /// messages, it then draws the custom border and placeholder on top. A zero device context
        /// ends handling at once.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
            switch (m.Msg)
            {
                case Win32.WM_PAINT:
                case (Win32.WM_PAINT + Win32.WM_NCPAINT):
                case Win32.WM_NCPAINT:

                case Win32.WM_SETFOCUS:
                case Win32.WM_KILLFOCUS:
                    IntPtr hDC = GetWindowDC(m.HWnd);
                    if (hDC.ToInt32() == 0) { return; }
                    //获得当前位图图像
                    Graphics g = Graphics.FromHdc(hDC);

                    // A focused box keeps the hot colour even after the mouse leaves.
                    Pen pen;
                    //改变MSG默认边框颜色 
                    if (this.Focused || this._IsMouseOver)
                    {
                        //边框Pen
                        pen = new Pen(this._HotColor, 1);
                    }
                    else
                    {
                        //边框Pen
                        pen = new Pen(this._BorderColor, 1);
                    }

                    //画自定义包含圆角外观的边框
                    try
                    {
                        // The path is made of four quarter-circle arcs, each in a diameter-sized
                        // square at a corner. Example: Width 100, Height 30 and Radius 5 give
                        // diameter 10, x_right 89 and y_bottom 19. The arcs then reach x 99 and y
                        // 29, the last pixel column and row.
                        if (this.Radius > 0)
                        {
                            int x_right = this.Width - 1 - this.Radius * 2;
                            int y_bottom = this.Height - 1 - this.Radius * 2;
                            int x_left = 0;
                            int y_top = 0;
                            int diameter = this.Radius * 2; //直径

                            using (GraphicsPath group_round_border = new GraphicsPath())
                            {
                            //右上
                            group_round_border.AddArc(x_right, y_top, diameter, diameter, 270, 90);
                            //右下
                            group_round_border.AddArc(x_right, y_bottom, diameter, diameter, 0, 90);
                            //左下
                            group_round_border.AddArc(x_left, y_bottom, diameter, diameter, 90, 90);
                            //左上
                            group_round_border.AddArc(x_left, y_top, diameter, diameter, 180, 90);

                            // Anti-aliasing is switched on only for the curved outline, and the
                            // previous mode is restored afterwards.
                            SmoothingMode old_mode = g.SmoothingMode;
                            g.SmoothingMode = SmoothingMode.AntiAlias;
                            g.DrawPath(pen, group_round_border);
                            g.SmoothingMode = old_mode;
                            }
                        }
                        else
                        {
                            //获得卡尺矩形
                            Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
                            //如果没有指定边框位置,采用默认的绘制整个边框
                            if (this._LinePosition == null)
                            {
                                g.DrawRectangle(pen, rect);
                            }
                            else
                            {
                                //开始绘制边框的具体位置
                                foreach (var item in this._LinePosition)
                                {
                                    // Each listed side is drawn independently, so combining All
                                    // with single sides only redraws lines. The Right, Top and
                                    // Bottom lines stop at Width - 1 or Height - 1.
                                    switch (item)
                                    {
                                        case LinePosition.All:
                                            g.DrawRectangle(pen, rect);
                                            break;
                                        case LinePosition.Left:
                                            g.DrawLine(pen, 0, 0, 0, this.Height);
                                            break;
                                        case LinePosition.Right:
                                            g.DrawLine(pen, new Point(this.Width - 1, 0), new Point(this.Width - 1, this.Height - 1));
                                            break;
                                        case LinePosition.Top:
                                            g.DrawLine(pen, new Point(0, 0), new Point(this.Width - 1, 0));
                                            break;
                                        case LinePosition.Bottom:
                                            g.DrawLine(pen, new Point(0, this.Height - 1), new Point(this.Width - 1, this.Height - 1));
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        // The pen is disposed even if drawing throws. Drawing errors are swallowed
                        // so the message handling still finishes.
                        pen.Dispose();
                    }

                    //控件可用、没有焦点，并且文本为空时绘制提示字符串
                    if (this.Enabled == true && string.IsNullOrEmpty(this.Text) && !this.Focused)
                    {
                        //准备画刷
                        using (SolidBrush brush = new SolidBrush(this.PlaceHolderColor))
                        {
                        // The offset of 5 by 4 is measured from the window's corner, because the
                        // window context includes the border.
                        RectangleF rectf = new RectangleF(5, 4, this.Size.Width, this.Size.Height);
                        //绘制文本
                        g.DrawString(this.PlaceHolderStr, this.Font, brush, rectf);
                        }
                    }

                    //释放当前图像缓冲
                    g.Dispose();
                    // Graphics is disposed before the device context it wraps is released.
                    ReleaseDC(m.HWnd, hDC);

                    break;
            }

        }
        #endregion

        /// <summary>
        /// 边框位置
        /// </summary>
        public enum LinePosition
        {
            /// <summary>
            /// All is 0, so a default-initialised LinePosition means the full border.
            /// </summary>
            All = 0,
            Left = 1,
            Right = 2,
            Top = 3,
            Bottom = 4
        }

    }
}
