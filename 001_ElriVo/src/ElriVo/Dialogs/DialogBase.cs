/*
 * The frame of the library's dialogs: a fixed, centred white window without minimise or maximise.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.Dialogs
{
    public class DialogBase : Form
    {
        public DialogBase()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            BackColor = Color.White;
            AutoScaleMode = AutoScaleMode.None;
        }
    }
}
