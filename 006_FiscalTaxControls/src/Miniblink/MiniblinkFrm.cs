/*
 * Shows a web page in a form filled by a docked MiniBlinkBrowser. The constructor stores the URL
 * and sets the caption after InitializeComponent, replacing the designer's default text. The Load
 * handler then assigns the URL to the browser, whose setter starts loading.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FiscalTax.Controls.Miniblink
{
    public class MiniblinkFrm : Form
    {
        private System.ComponentModel.IContainer components;
        private string url;
        private MiniBlinkBrowser miniBlinkBrowser1;
        public MiniblinkFrm(string url, string title = "")
        {
            InitializeComponent();
            this.url = url;
            this.Text = title;
        }
        private void MiniblinkFrm_Load(object sender, EventArgs e)
        {
            this.miniBlinkBrowser1.Url = this.url;
        }


        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.miniBlinkBrowser1 = new MiniBlinkBrowser();
            this.SuspendLayout();

            this.miniBlinkBrowser1.Dock = DockStyle.Fill;
            this.miniBlinkBrowser1.Location = new Point(0, 0);
            this.miniBlinkBrowser1.Url = null;
            this.miniBlinkBrowser1.TabIndex = 1;
            // 
            // MiniblinkFrm
            // 
            this.ClientSize = new Size(1000, 813);
            this.Controls.Add(miniBlinkBrowser1);
            this.Name = "MiniblinkFrm";
            this.Text = "web窗体";
            this.Load += MiniblinkFrm_Load;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
