/*
 * Draws its own face over a combo box after the stock handler runs. For the two messages tested in
 * WndProc, it fills the window white, writes Text at the left, draws an arrow image at the right
 * and strokes a square or rounded border. Nothing custom is drawn while BorderWidth is 0, its
 * default. With HotTrack on, the border takes HotColor when the control is focused or the
 * mouse-over flag kept by the mouse handlers is set, and BorderColor otherwise. On Windows it
 * draws through the window DC from user32, and elsewhere through a Graphics on the control handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    [ToolboxItem(true)]
    public class BGComboBox : ComboBox
    {

        #region  属性
        /// <summary>
        /// 0 gives a square border; a positive value is the corner arc radius in pixels.
        /// </summary>
        [Description("边框圆角")]
        [DefaultValue(typeof(int), "0")]
        [Category("自定义-外观")]
        public int Radius { get; set; }

        [Description("边框线宽度")]
        [DefaultValue(typeof(int), "0")]
        [Category("自定义-外观")]
        public int BorderWidth { get; set; }


        private bool _HotTrack = true;
        [Category("行为")]
        [DefaultValue(true)]
        [Description("获得或设置一个值，指示当鼠标经过控件时控件边框是否发生变化。只在控件的BorderStyle为FixedSingle时有效")]
        public bool HotTrack
        {
            get
            {
                return _HotTrack;
            }

            set
            {
                _HotTrack = value;
                Invalidate();
            }
        }

        private Color _BorderColor = Color.Black;
        [Category("自定义-外观")]
        [DefaultValue(typeof(Color), "#A7A6AA")]
        [Description("获得或设置控件的边框颜色")]
        public Color BorderColor
        {
            get
            {
                return _BorderColor;
            }

            set
            {
               _BorderColor = value;
                Invalidate();
            }
        }


        private Color _HotColor = Color.FromArgb(51, 94, 168);
        [Category("自定义-外观")]
        [DefaultValue(typeof(Color), "#335EA8")]
        [Description("获得或设置当鼠标经过控件时控件的边框颜色。只在控件的BorderStyle为FixedSingle时有效")]
        public Color HotColor
        {
            get
            {
                return _HotColor;
            }

            set
            {
                _HotColor = value;
                Invalidate();
            }
        }


        #endregion

        #region 私有变量

        /// <summary>
        /// Set on mouse move and cleared on leave; neither handler invalidates, so the border
        /// colour changes on the next repaint.
        /// </summary>
        private bool _IsMouseOver;
        #endregion
        public BGComboBox()
        {
            Font = new Font("微软雅黑", 14, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        }

        #region 和控件的交互
        protected override void OnMouseMove(MouseEventArgs e)
        {
            _IsMouseOver = true;
            base.OnMouseMove(e);

        }
        protected override void OnMouseLeave(EventArgs e)
        {
            _IsMouseOver = false;
            base.OnMouseLeave(e);
        }
        #endregion

        #region 消息响应
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        protected override void WndProc(ref Message m)
        {
            // The stock painting runs first so that the drawing below lands on top of it.
            base.WndProc(ref m);
           
            if (m.Msg == 0xf || m.Msg == 0x133)
            {
                //获得控件的画布
                Graphics g = Graphics.FromHwnd(this.Handle);
                //获取控件的绘图句柄（user32 只在 Windows 上有；别处直接画在控件上）
                bool native = Environment.OSVersion.Platform == PlatformID.Win32NT;
                IntPtr hdc = native ? GetWindowDC(m.HWnd) : IntPtr.Zero;
                // If the window DC cannot be obtained, the method returns without drawing or
                // setting Result.
                if (native && hdc.ToInt32() == 0)
                {
                    return;
                }
                if (BorderWidth > 0)
                {
                   
                    Pen curPen = new Pen(_BorderColor, (float)BorderWidth);
                    // With HotTrack off, the pen keeps the BorderColor it was created with.
                    if (_HotTrack)
                    {
                        if (this.Focused)
                        {
                            curPen.Color = _HotColor;
                        }
                        else if (_IsMouseOver)
                        {
                            curPen.Color = _HotColor;
                        }
                        else
                            curPen.Color = _BorderColor;
                    }

                    Graphics myScreenGraphics;
                    myScreenGraphics = native ? Graphics.FromHdc(hdc) : g;
                    myScreenGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                    Rectangle rect = new Rectangle(0, 0, Width, Height);
                    int textleft = 10;//文本左侧
                    int imgright = 10;



                    // Filling the whole rectangle white hides the stock face, which is why the
                    // text and arrow are drawn again here.
                    using (SolidBrush back = new SolidBrush(Color.White)) myScreenGraphics.FillRectangle(back, rect);
                    if (!string.IsNullOrEmpty(this.Text))
                    {
                        SizeF TextSize = myScreenGraphics.MeasureString(this.Text, this.Font);
                        //绘制文本
                        using (SolidBrush fore = new SolidBrush(this.ForeColor)) myScreenGraphics.DrawString(this.Text, this.Font, fore, textleft, (this.Height - TextSize.Height) / 2);

                    }

                    // With imgright 10 the arrow's left edge is Width - 23, and its top is centred
                    // for an 8-pixel height: Width 120 and Height 30 give (97, 11).
                    using (Image arrow = Properties.Resources.下拉框下拉) myScreenGraphics.DrawImage(arrow, Width - imgright - 13, (Height - 8) / 2);

                    // The border box is one pixel narrower and two pixels shorter than the
                    // control.
                    Rectangle outer_rect =new Rectangle(0,0, Width-1, Height-2);
                    if (Radius == 0)
                    {
                        myScreenGraphics.DrawRectangle(curPen, outer_rect);
                    }
                    else
                    {
                        System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

                        //设置抗锯齿
                        myScreenGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                        //添加圆角矩形边路
                        gp.AddArc(0, 0, Radius * 2, Radius * 2, 180, 90);
                        // Each corner arc sits in a square of side 2 × Radius, inset one pixel
                        // from the far edges: Radius 4 on a 120×30 control gives outer_rect
                        // 119×28, right arcs at x 110 and bottom arcs at y 19.
                        gp.AddArc(outer_rect.Width - Radius * 2-1, 0, Radius * 2, Radius * 2, 270, 90);
                        gp.AddArc(outer_rect.Width -Radius * 2 - 1, outer_rect.Height - Radius * 2 - 1, Radius * 2, Radius * 2, 0, 90);
                        gp.AddArc(0, outer_rect.Height - Radius * 2 - 1, Radius * 2, Radius * 2, 90, 90);
                        gp.CloseFigure();
                        //绘制边框
                        myScreenGraphics.DrawPath(curPen, gp);
                        gp.Dispose();
                    }
                    curPen.Dispose();
                    // Only the DC-based Graphics is disposed here; on other platforms
                    // myScreenGraphics is g, which is disposed after the block.
                    if (native) myScreenGraphics.Dispose();
                }
                // Result is zeroed for both messages, whether or not a border was drawn.
                m.Result = IntPtr.Zero;
                g.Dispose();
                if (native) { ReleaseDC(m.HWnd, hdc); }
            }
        }
        #endregion
    }
}
