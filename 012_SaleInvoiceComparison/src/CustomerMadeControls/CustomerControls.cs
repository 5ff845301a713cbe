/*
 * The module's own controls: a titled panel, a number-only text box, bordered tool-strip buttons,
 * and image buttons for the window's caption bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomerMadeControls
{
    /// <summary> A panel with a header line (HeaderTitle, then HeaderComment in grey) above MainPanel. </summary>
    public class CustomerPanel : Panel
    {
        private const int headerHeight = 29;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Panel MainPanel { get; } = new Panel();

        public string HeaderTitle { get; set; }

        public string HeaderComment { get; set; }

        public CustomerPanel()
        {
            MainPanel.Location = new Point(0, headerHeight);
            Controls.Add(MainPanel);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Size title = TextRenderer.MeasureText(HeaderTitle ?? "", Font);
            TextRenderer.DrawText(e.Graphics, HeaderTitle, new Font(Font, FontStyle.Bold), new Rectangle(8, 0, Width, headerHeight), ForeColor, TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(e.Graphics, HeaderComment, Font, new Rectangle(16 + title.Width, 0, Width, headerHeight), Color.Gray, TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary> A text box that takes only a signed decimal number. </summary>
    public class NumberTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c = e.KeyChar;
            bool allowed = char.IsDigit(c) || char.IsControl(c)
                || (c == '.' && !Text.Contains("."))
                || (c == '-' && SelectionStart == 0 && !Text.Contains("-"));
            e.Handled |= !allowed;
        }
    }

    /// <summary> A tool-strip button with a one-pixel border of BorderColor. </summary>
    public class CustomerToolStripButton : ToolStripButton
    {
        public Color BorderColor { get; set; } = Color.FromArgb(204, 204, 204);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(BorderColor)) { e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1); }
        }
    }

    /// <summary> A flat button whose background image is HoverImage under the pointer, NormalImage otherwise. </summary>
    public class CustomerButton : Button
    {
        public Image HoverImage { get; set; }

        public Image NormalImage { get; set; }

        public CustomerButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (HoverImage != null) { BackgroundImage = HoverImage; }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (NormalImage != null) { BackgroundImage = NormalImage; }
        }
    }

    /// <summary> The caption bar's close button: closes the window it is on. </summary>
    public class CloseButton : CustomerButton
    {
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            FindForm()?.Close();
        }
    }
}
