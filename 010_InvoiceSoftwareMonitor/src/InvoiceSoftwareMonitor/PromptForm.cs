/*
 * Shows a borderless, topmost prompt whose buttons are drawn in the background image and made
 * clickable by transparent labels laid over them; the confirm and close labels both just close the
 * dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InvoiceSoftwareMonitor
{
    public partial class PromptForm : Form
    {
        public PromptForm()
        {
            InitializeComponent();
        }
        private void confirmBtnCoverLbl_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void closeBtnCoverLbl_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void coverLbl_MouseEnter(object sender, EventArgs e)
        {
            if(sender is Label)
            {
                Label lbl = sender as Label;
                // An alpha of 50 gives a faint light tint over the image on hover; MouseLeave
                // restores full transparency.
                lbl.BackColor = Color.FromArgb(50,241,241,241);
            }
        }

        private void coverLbl_MouseLeave(object sender, EventArgs e)
        {
            if (sender is Label)
            {
                Label lbl = sender as Label;
                lbl.BackColor = Color.Transparent;
            }
        }
    }
}
