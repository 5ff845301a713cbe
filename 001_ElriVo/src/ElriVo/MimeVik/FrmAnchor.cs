/*
 * A borderless pop-up that shows a content control just below its owner control, without taking
 * the focus from it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class FrmAnchor : Form
    {
        private readonly Control owner;

        public FrmAnchor(Control owner, Control content)
        {
            this.owner = owner;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            content.Location = Point.Empty;
            ClientSize = content.Size;
            Controls.Add(content);
            Location = owner.PointToScreen(new Point(0, owner.Height + 2));
        }

        protected override bool ShowWithoutActivation => true;
    }
}
