/*
 * The shadow of a ShadowForm: a borderless window kept behind its form, offset by ShadowH and
 * ShadowV and larger by ShadowSpread + ShadowBlur on each side, painted from ShadowColor at the
 * inside fading out over the blur width. RefreshShadow moves it with the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.RawFlatForm.BGShadowForm
{
    public class Dropshadow : Form
    {
        private readonly Form owner;

        public int ShadowH { get; set; }
        public int ShadowV { get; set; }
        public int ShadowBlur { get; set; }
        public int ShadowSpread { get; set; }
        public Color ShadowColor { get; set; } = Color.Gray;

        public Dropshadow(Form owner)
        {
            this.owner = owner;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Opacity = 0.5;
            owner.LocationChanged += (sender, e) => RefreshShadow(false);
            owner.VisibleChanged += (sender, e) => RefreshShadow(false);
            owner.FormClosed += (sender, e) => Close();
        }

        protected override bool ShowWithoutActivation => true;

        private int Margin => Math.Max(0, ShadowSpread + ShadowBlur);

        /// <summary>
        /// 重新定位阴影；redraw 为 true 时按窗体当前大小重绘
        /// </summary>
        public void RefreshShadow(bool redraw)
        {
            if (!owner.Visible)
            {
                Hide();
                return;
            }
            Bounds = new Rectangle(owner.Left + ShadowH - Margin, owner.Top + ShadowV - Margin, owner.Width + 2 * Margin, owner.Height + 2 * Margin);
            if (!Visible)
            {
                Show();
                owner.BringToFront();
            }
            if (redraw) { Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color outside = owner.Parent?.BackColor ?? Color.White;
            int blur = Math.Max(1, ShadowBlur);
            e.Graphics.Clear(outside);
            for (int i = 0; i <= blur; i++)
            {
                // From the outer edge (background colour) to the inner edge (shadow colour).
                int r = outside.R + (ShadowColor.R - outside.R) * i / blur;
                int g = outside.G + (ShadowColor.G - outside.G) * i / blur;
                int b = outside.B + (ShadowColor.B - outside.B) * i / blur;
                using (Brush brush = new SolidBrush(Color.FromArgb(r, g, b)))
                {
                    e.Graphics.FillRectangle(brush, i, i, Width - 2 * i, Height - 2 * i);
                }
            }
        }
    }
}
