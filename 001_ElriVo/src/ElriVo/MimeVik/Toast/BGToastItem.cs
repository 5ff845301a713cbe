/*
 * One toast: a small borderless window with an icon and a message, shown centred over the active
 * window (or the screen) without taking the focus, and closed by itself after two seconds.
 */
using ElriVo.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Toast
{
    public class BGToastItem : Form
    {
        private readonly Timer timer = new Timer { Interval = 2000 };
        private readonly Image icon;
        private readonly string information;

        public BGToastItem(string information, Image icon)
        {
            this.information = information;
            this.icon = icon;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.White;
            Font = new Font("微软雅黑", 14F, GraphicsUnit.Pixel);
            Size textSize = TextRenderer.MeasureText(information, Font);
            ClientSize = new Size(textSize.Width + (icon?.Width ?? 0) + 50, Math.Max(textSize.Height, icon?.Height ?? 0) + 30);
            timer.Tick += (sender, e) => { timer.Stop(); Close(); };
        }

        public BGToastItem(string information, ToastType toastType)
            : this(information, toastType == ToastType.Success ? Resources.复选框选中 : Resources.delete_hover)
        {
        }

        protected override bool ShowWithoutActivation => true;

        public new void Show()
        {
            Rectangle area = Form.ActiveForm?.Bounds ?? Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.X + (area.Width - Width) / 2, area.Y + (area.Height - Height) / 2);
            base.Show();
            timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 20;
            if (icon != null)
            {
                e.Graphics.DrawImage(icon, x, (Height - icon.Height) / 2, icon.Width, icon.Height);
                x += icon.Width + 10;
            }
            TextRenderer.DrawText(e.Graphics, information, Font, new Rectangle(x, 0, Width - x, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { timer.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
