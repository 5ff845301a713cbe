namespace FiscalTax.MyIndex
{
    partial class PolicyStatementFrm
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
            this.panelBody = new System.Windows.Forms.Panel();
            this.policyInfoItem6 = new PolicyInfoItem();
            this.policyInfoItem5 = new PolicyInfoItem();
            this.policyInfoItem4 = new PolicyInfoItem();
            this.policyInfoItem3 = new PolicyInfoItem();
            this.policyInfoItem2 = new PolicyInfoItem();
            this.policyInfoItem1 = new PolicyInfoItem();
            this.panelBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBody
            // 
            this.panelBody.BackColor = System.Drawing.Color.White;
            this.panelBody.Controls.Add(this.policyInfoItem6);
            this.panelBody.Controls.Add(this.policyInfoItem5);
            this.panelBody.Controls.Add(this.policyInfoItem4);
            this.panelBody.Controls.Add(this.policyInfoItem3);
            this.panelBody.Controls.Add(this.policyInfoItem2);
            this.panelBody.Controls.Add(this.policyInfoItem1);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.panelBody.Location = new System.Drawing.Point(0, 0);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(358, 209);
            this.panelBody.TabIndex = 24;
            // 
            // policyInfoItem6
            // 
            this.policyInfoItem6.BackColor = System.Drawing.Color.White;
            this.policyInfoItem6.Location = new System.Drawing.Point(20, 164);
            this.policyInfoItem6.Margin = new System.Windows.Forms.Padding(3, 16, 3, 16);
            this.policyInfoItem6.Name = "policyInfoItem6";
            this.policyInfoItem6.Size = new System.Drawing.Size(330, 20);
            this.policyInfoItem6.TabIndex = 5;
            this.policyInfoItem6.ClickHandle += new System.EventHandler<PolicyInfoItem.PolicyClickEventArgs>(this.policyInfoItem_ClickHandle);
            // 
            // policyInfoItem5
            // 
            this.policyInfoItem5.BackColor = System.Drawing.Color.White;
            this.policyInfoItem5.Location = new System.Drawing.Point(20, 133);
            this.policyInfoItem5.Margin = new System.Windows.Forms.Padding(3, 11, 3, 11);
            this.policyInfoItem5.Name = "policyInfoItem5";
            this.policyInfoItem5.Size = new System.Drawing.Size(330, 20);
            this.policyInfoItem5.TabIndex = 4;
            this.policyInfoItem5.ClickHandle += new System.EventHandler<PolicyInfoItem.PolicyClickEventArgs>(this.policyInfoItem_ClickHandle);
            // 
            // policyInfoItem4
            // 
            this.policyInfoItem4.BackColor = System.Drawing.Color.White;
            this.policyInfoItem4.Location = new System.Drawing.Point(20, 103);
            this.policyInfoItem4.Margin = new System.Windows.Forms.Padding(3, 11, 3, 11);
            this.policyInfoItem4.Name = "policyInfoItem4";
            this.policyInfoItem4.Size = new System.Drawing.Size(330, 20);
            this.policyInfoItem4.TabIndex = 3;
            this.policyInfoItem4.ClickHandle += new System.EventHandler<PolicyInfoItem.PolicyClickEventArgs>(this.policyInfoItem_ClickHandle);
            // 
            // policyInfoItem3
            // 
            this.policyInfoItem3.BackColor = System.Drawing.Color.White;
            this.policyInfoItem3.Location = new System.Drawing.Point(20, 70);
            this.policyInfoItem3.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.policyInfoItem3.Name = "policyInfoItem3";
            this.policyInfoItem3.Size = new System.Drawing.Size(330, 20);
            this.policyInfoItem3.TabIndex = 2;
            this.policyInfoItem3.ClickHandle += new System.EventHandler<PolicyInfoItem.PolicyClickEventArgs>(this.policyInfoItem_ClickHandle);
            // 
            // policyInfoItem2
            // 
            this.policyInfoItem2.BackColor = System.Drawing.Color.White;
            this.policyInfoItem2.Location = new System.Drawing.Point(20, 38);
            this.policyInfoItem2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.policyInfoItem2.Name = "policyInfoItem2";
            this.policyInfoItem2.Size = new System.Drawing.Size(330, 20);
            this.policyInfoItem2.TabIndex = 1;
            this.policyInfoItem2.ClickHandle += new System.EventHandler<PolicyInfoItem.PolicyClickEventArgs>(this.policyInfoItem_ClickHandle);
            // 
            // policyInfoItem1
            // 
            this.policyInfoItem1.BackColor = System.Drawing.Color.White;
            this.policyInfoItem1.Location = new System.Drawing.Point(20, 10);
            this.policyInfoItem1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.policyInfoItem1.Name = "policyInfoItem1";
            this.policyInfoItem1.Size = new System.Drawing.Size(330, 20);
            this.policyInfoItem1.TabIndex = 0;
            this.policyInfoItem1.ClickHandle += new System.EventHandler<PolicyInfoItem.PolicyClickEventArgs>(this.policyInfoItem_ClickHandle);
            // 
            // PolicyStatementFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(358, 209);
            this.Controls.Add(this.panelBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PolicyStatementFrm";
            this.Text = "PolicyStatementFrm";
            this.Load += new System.EventHandler(this.PolicyStatement_Load);
            this.panelBody.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelBody;
        private PolicyInfoItem policyInfoItem2;
        private PolicyInfoItem policyInfoItem1;
        private PolicyInfoItem policyInfoItem3;
        private PolicyInfoItem policyInfoItem4;
        private PolicyInfoItem policyInfoItem6;
        private PolicyInfoItem policyInfoItem5;
    }
}
