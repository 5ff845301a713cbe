using FiscalTax.Controls.Miniblink;

namespace FiscalTax.MyIndex
{
    partial class MbAdvertFrm
    {
        /// <summary>
        /// 变量说明。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.miniBlinkBrowser1 = new FiscalTax.Controls.Miniblink.MiniBlinkBrowser();
            this.SuspendLayout();
            // 
            // miniBlinkBrowser1
            // 
            this.miniBlinkBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miniBlinkBrowser1.Location = new System.Drawing.Point(0, 0);
            this.miniBlinkBrowser1.Name = "miniBlinkBrowser1";
            this.miniBlinkBrowser1.Size = new System.Drawing.Size(748, 122);
            this.miniBlinkBrowser1.TabIndex = 0;
            this.miniBlinkBrowser1.Text = "miniBlinkBrowser1";
            this.miniBlinkBrowser1.Url = "";
            this.miniBlinkBrowser1.DocumentReadyCallback += new System.EventHandler(this.miniBlinkBrowser1_DocumentReadyCallback);
            // 
            // MbAdvertFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(748, 122);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Controls.Add(this.miniBlinkBrowser1);
            this.Name = "MbAdvertFrm";
            this.Text = "MbAdvertFrm";
            this.Load += new System.EventHandler(this.MbAdvertFrm_Load);
            this.Shown += new System.EventHandler(this.MbAdvertFrm_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private MiniBlinkBrowser miniBlinkBrowser1;
    }
}
