using System.Drawing;
using System.Windows.Forms;

namespace FiscalTax.MyIndex
{
    partial class InfoBox
    {
        /// <summary>
        /// 必需的设计器变量。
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
            this.panelBody = new System.Windows.Forms.Panel();
            this.label_line = new System.Windows.Forms.Label();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.btnSaleData = new System.Windows.Forms.Label();
            this.btnPolicyInfo = new System.Windows.Forms.Label();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBody
            // 
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 41);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(358, 229);
            this.panelBody.TabIndex = 20;
            // 
            // label_line
            // 
            this.label_line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label_line.Location = new System.Drawing.Point(4, 37);
            this.label_line.Name = "label_line";
            this.label_line.Size = new System.Drawing.Size(350, 1);
            this.label_line.TabIndex = 19;
            this.label_line.Text = "label1";
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.label_line);
            this.panelHeader.Controls.Add(this.btnSaleData);
            this.panelHeader.Controls.Add(this.btnPolicyInfo);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(358, 41);
            this.panelHeader.TabIndex = 3;
            // 
            // btnSaleData
            // 
            this.btnSaleData.AutoSize = true;
            this.btnSaleData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaleData.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnSaleData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(168)))), ((int)(((byte)(250)))));
            this.btnSaleData.Location = new System.Drawing.Point(92, 13);
            this.btnSaleData.Name = "btnSaleData";
            this.btnSaleData.Size = new System.Drawing.Size(77, 20);
            this.btnSaleData.TabIndex = 3;
            this.btnSaleData.Text = "|  发票统计";
            this.btnSaleData.Click += new System.EventHandler(this.btnSaleData_Click);
            // 
            // btnPolicyInfo
            // 
            this.btnPolicyInfo.AllowDrop = true;
            this.btnPolicyInfo.AutoSize = true;
            this.btnPolicyInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPolicyInfo.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnPolicyInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(118)))), ((int)(((byte)(252)))));
            this.btnPolicyInfo.Image = global::FiscalTax.MyIndex.Properties.Resources.修饰;
            this.btnPolicyInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPolicyInfo.Location = new System.Drawing.Point(16, 13);
            this.btnPolicyInfo.Name = "btnPolicyInfo";
            this.btnPolicyInfo.Size = new System.Drawing.Size(73, 20);
            this.btnPolicyInfo.TabIndex = 2;
            this.btnPolicyInfo.Text = "  政策公告";
            this.btnPolicyInfo.Click += new System.EventHandler(this.btnPolicyInfo_Click);
            // 
            // infoBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(358, 270);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.panelHeader);
            this.Name = "InfoBox";
            this.Text = "infoBox";
            this.Load += new System.EventHandler(this.InfoBox_Load);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label btnPolicyInfo;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label btnSaleData;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Label label_line;
    }
}
