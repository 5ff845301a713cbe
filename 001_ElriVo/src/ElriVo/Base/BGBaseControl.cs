/*
 * Provides a Control base that paints its own background and border, optionally clipped to rounded
 * corners. Every appearance setter calls Invalidate, and the ResizeRedraw style repaints on every
 * size change, so OnPaint always reads the current property values. When Radius is non-zero,
 * OnPaint replaces the Region with the rounded path on each paint. When Radius is zero, it resets
 * the Region to null. BorderLinePosition chooses between one full outline and separate straight
 * side lines.
 */
using ElriVo.MimeVik;
using ElriVo.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ElriVo.Base
{
    public class BGBaseControl : Control
    {
        #region 公共属性

        private int _Radius = 5;

        [Category("自定义-外观")]
        [Description("控件边框圆角")]
        public int Radius
        {
            get { return _Radius; }
            set
            {
                _Radius = value;
                Invalidate();
            }
        }

        /// <summary>
        /// When true, the fill and border rectangle take X, Y and Width from DisplayRectangle but
        /// keep the control's full Height.
        /// </summary>
        [Category("自定义-外观")]
        [Description("绘制显示区域（Radius=0时生效，防止滚动条出现时左右画线太多造成的花屏）")]
        public bool DrawDisplayArea { get; set; }

        private bool _BorderShow = true;

        [Category("自定义-外观")]
        [Description("显示边框")]
        public bool BorderShow
        {
            get { return _BorderShow; }
            set { _BorderShow = value; Invalidate(); }
        }

        private Color _BorderColor = System.Drawing.ColorTranslator.FromHtml("#d9d9d9");
        [Category("自定义-外观")]
        [Description("边框颜色")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; Invalidate(); }
        }

        private float _BorderWidth = 1F;
        [Category("自定义-外观")]
        [Description("边框宽度")]
        public float BorderWidth
        {
            get { return _BorderWidth; }
            set { _BorderWidth = value; Invalidate(); }
        }

        /// <summary>
        /// A fresh one-element array holds LinePosition.All (value 0), so a full border is drawn by
        /// default.
        /// </summary>
        private LinePosition[] _LinePosition = new LinePosition[1];
        [Category("自定义-外观")]
        [Description("获得或设置控件的边框位置")]
        [DefaultValue(typeof(LinePosition), "All")]
        public LinePosition[] BorderLinePosition
        {
            get { return _LinePosition; }
            set
            {
                // The comparison is by reference, so editing elements of the current array in
                // place never triggers a repaint; assign a new array to redraw.
                if (_LinePosition == value) { return; }
                _LinePosition = value;
                Invalidate();
            }
        }

        #endregion

        public BGBaseControl()
        {
            // UserPaint with AllPaintingInWmPaint routes all drawing through OnPaint,
            // OptimizedDoubleBuffer avoids flicker, SupportsTransparentBackColor permits a
            // BackColor with alpha, and ResizeRedraw repaints on resize so the border follows the
            // new size.
            SetStyle(ControlStyles.UserPaint |
                       ControlStyles.OptimizedDoubleBuffer |
                       ControlStyles.SupportsTransparentBackColor |
                       ControlStyles.AllPaintingInWmPaint |
                       ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rec = new Rectangle(0, 0, Width, Height);

            if (DrawDisplayArea) { rec = new Rectangle(DisplayRectangle.X, DisplayRectangle.Y, DisplayRectangle.Width, Height); }

            //背景色填充
            using (SolidBrush brush = new SolidBrush(BackColor))
            { e.Graphics.FillRectangle(brush, rec); }

            if (_Radius != 0)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                GraphicsPath graphicsPath = ControlCommom.TransformCircular(new Rectangle(0, 0, Width, Height), Radius);
                // The Region clips the whole control, children included, to the rounded shape, and
                // it is rebuilt from the full bounds on every paint.
                Region = new Region(graphicsPath);
                graphicsPath.Dispose();

                if (BorderShow)
                {
                    Pen p = new Pen(BorderColor, BorderWidth);
                    // This is half the pen width rounded away from zero: BorderWidth 1 gives 1, 2
                    // gives 1, 3 gives 2. The outline is inset by it because a pen strokes centred
                    // on its path.
                    int borderOffst = (int)Math.Round(BorderWidth / 2.0F, 0, MidpointRounding.AwayFromZero);
                    // All takes precedence over any side entries. Only without All are individual
                    // sides drawn, as straight lines on the outermost pixels with no inset or
                    // rounding.
                    if (BorderLinePosition.Contains(LinePosition.All))
                    {
                        // For example, a 100×40 control with BorderWidth 1 gets an inset rectangle
                        // at (1,1) of size 97×37.
                        using (GraphicsPath gp = ControlCommom.TransformCircular(new Rectangle(rec.Left + borderOffst, rec.Top + borderOffst, rec.Width - 1 - (2 * borderOffst), rec.Height - 1 - (2 * borderOffst)), Radius))
                        { e.Graphics.DrawPath(p, gp); }
                    }
                    else
                    {
                        if (BorderLinePosition.Contains(LinePosition.Left))
                        { e.Graphics.DrawLine(p, 0, 0, 0, rec.Height - 1); }

                        if (BorderLinePosition.Contains(LinePosition.Right))
                        { e.Graphics.DrawLine(p, rec.Width - 1, 0, rec.Width - 1, rec.Height - 1); }

                        if (BorderLinePosition.Contains(LinePosition.Top))
                        { e.Graphics.DrawLine(p, 0, 0, rec.Width - 1, 0); }

                        if (BorderLinePosition.Contains(LinePosition.Bottom))
                        { e.Graphics.DrawLine(p, 0, rec.Height - 1, rec.Width - 1, rec.Height - 1); }
                    }
                    p.Dispose();
                }
            }
            else
            {
                // Clearing Region restores the rectangular shape once Radius returns to 0.
                Region = null;
                if (BorderShow)
                {
                    Pen p = new Pen(BorderColor, BorderWidth);
                    int borderOffst = (int)Math.Round(BorderWidth / 2.0F, 0, MidpointRounding.AwayFromZero);
                    if (BorderLinePosition.Contains(LinePosition.All))
                    { e.Graphics.DrawRectangle(p, new Rectangle(rec.Left + borderOffst, rec.Top + borderOffst, rec.Width - 1 - (2 * borderOffst), rec.Height - 1 - (2 * borderOffst))); }
                    else
                    {

                        if (BorderLinePosition.Contains(LinePosition.Left))
                        { e.Graphics.DrawLine(p, 0, 0, 0, rec.Height - 1); }

                        if (BorderLinePosition.Contains(LinePosition.Right))
                        { e.Graphics.DrawLine(p, rec.Width - 1, 0, rec.Width - 1, rec.Height - 1); }

                        if (BorderLinePosition.Contains(LinePosition.Top))
                        { e.Graphics.DrawLine(p, 0, 0, rec.Width - 1, 0); }

                        if (BorderLinePosition.Contains(LinePosition.Bottom))
                        { e.Graphics.DrawLine(p, 0, rec.Height - 1, rec.Width - 1, rec.Height - 1); }
                    }
                    p.Dispose();
                }
            }
            // base.OnPaint raises the Paint event after the fill and border above, so anything
            // Paint handlers draw ends up on top of the background.
            base.OnPaint(e);
        }
    }
}
