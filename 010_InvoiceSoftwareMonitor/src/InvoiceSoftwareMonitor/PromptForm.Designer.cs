namespace InvoiceSoftwareMonitor
{
    partial class PromptForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.closeBtnCoverLbl = new System.Windows.Forms.Label();
            this.confirmBtnCoverLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // closeBtnCoverLbl
            // 
            this.closeBtnCoverLbl.BackColor = System.Drawing.Color.Transparent;
            this.closeBtnCoverLbl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeBtnCoverLbl.Location = new System.Drawing.Point(359, 7);
            this.closeBtnCoverLbl.Name = "closeBtnCoverLbl";
            this.closeBtnCoverLbl.Size = new System.Drawing.Size(36, 16);
            this.closeBtnCoverLbl.TabIndex = 0;
            this.closeBtnCoverLbl.Click += new System.EventHandler(this.closeBtnCoverLbl_Click);
            this.closeBtnCoverLbl.MouseEnter += new System.EventHandler(this.coverLbl_MouseEnter);
            this.closeBtnCoverLbl.MouseLeave += new System.EventHandler(this.coverLbl_MouseLeave);
            // 
            // confirmBtnCoverLbl
            // 
            this.confirmBtnCoverLbl.BackColor = System.Drawing.Color.Transparent;
            this.confirmBtnCoverLbl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.confirmBtnCoverLbl.Location = new System.Drawing.Point(305, 153);
            this.confirmBtnCoverLbl.Name = "confirmBtnCoverLbl";
            this.confirmBtnCoverLbl.Size = new System.Drawing.Size(75, 30);
            this.confirmBtnCoverLbl.TabIndex = 1;
            this.confirmBtnCoverLbl.Click += new System.EventHandler(this.confirmBtnCoverLbl_Click);
            this.confirmBtnCoverLbl.MouseEnter += new System.EventHandler(this.coverLbl_MouseEnter);
            this.confirmBtnCoverLbl.MouseLeave += new System.EventHandler(this.coverLbl_MouseLeave);
            // 
            // PromptForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::InvoiceSoftwareMonitor.Properties.Resources.promptBg;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.confirmBtnCoverLbl);
            this.Controls.Add(this.closeBtnCoverLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PromptForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PromptForm";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label closeBtnCoverLbl;
        private System.Windows.Forms.Label confirmBtnCoverLbl;
    }
}
