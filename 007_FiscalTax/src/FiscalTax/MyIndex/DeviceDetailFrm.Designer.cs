namespace FiscalTax.MyIndex
{
    partial class DeviceDetailFrm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceDetailFrm));
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_deadlineValue = new System.Windows.Forms.Label();
            this.label_deadline = new System.Windows.Forms.Label();
            this.label_qingkades = new System.Windows.Forms.Label();
            this.label_qingkaDesvalue = new System.Windows.Forms.Label();
            this.label_qingkavalue = new System.Windows.Forms.Label();
            this.versionValue = new System.Windows.Forms.Label();
            this.label_shangbao = new System.Windows.Forms.Label();
            this.label_sbvalue = new System.Windows.Forms.Label();
            this.label_huizongdes = new System.Windows.Forms.Label();
            this.label_qingka = new System.Windows.Forms.Label();
            this.label_huizongdesValue = new System.Windows.Forms.Label();
            this.label_version = new System.Windows.Forms.Label();
            this.label_line = new System.Windows.Forms.Label();
            this.btn_dropdown = new System.Windows.Forms.Button();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.label_shebeidetail = new System.Windows.Forms.Label();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BackColor = System.Drawing.Color.White;
            this.panel_top.Controls.Add(this.btn_dropdown);
            this.panel_top.Controls.Add(this.btn_refresh);
            this.panel_top.Controls.Add(this.label_deadlineValue);
            this.panel_top.Controls.Add(this.label_deadline);
            this.panel_top.Controls.Add(this.label_qingkades);
            this.panel_top.Controls.Add(this.label_qingkaDesvalue);
            this.panel_top.Controls.Add(this.label_qingkavalue);
            this.panel_top.Controls.Add(this.versionValue);
            this.panel_top.Controls.Add(this.label_shangbao);
            this.panel_top.Controls.Add(this.label_sbvalue);
            this.panel_top.Controls.Add(this.label_huizongdes);
            this.panel_top.Controls.Add(this.label_qingka);
            this.panel_top.Controls.Add(this.label_huizongdesValue);
            this.panel_top.Controls.Add(this.label_version);
            this.panel_top.Controls.Add(this.label_line);
            this.panel_top.Controls.Add(this.label_shebeidetail);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(334, 180);
            this.panel_top.TabIndex = 0;
            // 
            // label_deadlineValue
            // 
            this.label_deadlineValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_deadlineValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_deadlineValue.Location = new System.Drawing.Point(222, 237);
            this.label_deadlineValue.Name = "label_deadlineValue";
            this.label_deadlineValue.Size = new System.Drawing.Size(100, 17);
            this.label_deadlineValue.TabIndex = 13;
            this.label_deadlineValue.Text = "--";
            this.label_deadlineValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_deadlineValue.Visible = false;
            // 
            // label_deadline
            // 
            this.label_deadline.AutoSize = true;
            this.label_deadline.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_deadline.Location = new System.Drawing.Point(3, 237);
            this.label_deadline.Name = "label_deadline";
            this.label_deadline.Size = new System.Drawing.Size(103, 15);
            this.label_deadline.TabIndex = 12;
            this.label_deadline.Text = "本期报税截至日期";
            this.label_deadline.Visible = false;
            // 
            // label_qingkades
            // 
            this.label_qingkades.AutoSize = true;
            this.label_qingkades.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_qingkades.Location = new System.Drawing.Point(11, 214);
            this.label_qingkades.Name = "label_qingkades";
            this.label_qingkades.Size = new System.Drawing.Size(55, 15);
            this.label_qingkades.TabIndex = 11;
            this.label_qingkades.Text = "清卡说明";
            // 
            // label_qingkaDesvalue
            // 
            this.label_qingkaDesvalue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_qingkaDesvalue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_qingkaDesvalue.Location = new System.Drawing.Point(101, 214);
            this.label_qingkaDesvalue.Name = "label_qingkaDesvalue";
            this.label_qingkaDesvalue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_qingkaDesvalue.Size = new System.Drawing.Size(224, 17);
            this.label_qingkaDesvalue.TabIndex = 10;
            this.label_qingkaDesvalue.Text = "--";
            this.label_qingkaDesvalue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_qingkavalue
            // 
            this.label_qingkavalue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_qingkavalue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_qingkavalue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_qingkavalue.Location = new System.Drawing.Point(247, 135);
            this.label_qingkavalue.Name = "label_qingkavalue";
            this.label_qingkavalue.Size = new System.Drawing.Size(80, 17);
            this.label_qingkavalue.TabIndex = 9;
            this.label_qingkavalue.Text = "--";
            this.label_qingkavalue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // versionValue
            // 
            this.versionValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.versionValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.versionValue.Location = new System.Drawing.Point(232, 55);
            this.versionValue.Name = "versionValue";
            this.versionValue.Size = new System.Drawing.Size(95, 17);
            this.versionValue.TabIndex = 8;
            this.versionValue.Text = "--";
            this.versionValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_shangbao
            // 
            this.label_shangbao.AutoSize = true;
            this.label_shangbao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_shangbao.Location = new System.Drawing.Point(11, 96);
            this.label_shangbao.Name = "label_shangbao";
            this.label_shangbao.Size = new System.Drawing.Size(79, 15);
            this.label_shangbao.TabIndex = 7;
            this.label_shangbao.Text = "上报汇总状态";
            // 
            // label_sbvalue
            // 
            this.label_sbvalue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_sbvalue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_sbvalue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_sbvalue.Location = new System.Drawing.Point(240, 95);
            this.label_sbvalue.Name = "label_sbvalue";
            this.label_sbvalue.Size = new System.Drawing.Size(86, 17);
            this.label_sbvalue.TabIndex = 6;
            this.label_sbvalue.Text = "--";
            this.label_sbvalue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_huizongdes
            // 
            this.label_huizongdes.AutoSize = true;
            this.label_huizongdes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_huizongdes.Location = new System.Drawing.Point(11, 189);
            this.label_huizongdes.Name = "label_huizongdes";
            this.label_huizongdes.Size = new System.Drawing.Size(79, 15);
            this.label_huizongdes.TabIndex = 5;
            this.label_huizongdes.Text = "上报汇总说明";
            // 
            // label_qingka
            // 
            this.label_qingka.AutoSize = true;
            this.label_qingka.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_qingka.Location = new System.Drawing.Point(11, 137);
            this.label_qingka.Name = "label_qingka";
            this.label_qingka.Size = new System.Drawing.Size(79, 15);
            this.label_qingka.TabIndex = 4;
            this.label_qingka.Text = "远程清卡状态";
            // 
            // label_huizongdesValue
            // 
            this.label_huizongdesValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_huizongdesValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_huizongdesValue.Location = new System.Drawing.Point(246, 187);
            this.label_huizongdesValue.Name = "label_huizongdesValue";
            this.label_huizongdesValue.Size = new System.Drawing.Size(80, 17);
            this.label_huizongdesValue.TabIndex = 3;
            this.label_huizongdesValue.Text = "--";
            this.label_huizongdesValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_version
            // 
            this.label_version.AutoSize = true;
            this.label_version.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_version.Location = new System.Drawing.Point(11, 55);
            this.label_version.Name = "label_version";
            this.label_version.Size = new System.Drawing.Size(91, 15);
            this.label_version.TabIndex = 2;
            this.label_version.Text = "开票软件版本号";
            // 
            // label_line
            // 
            this.label_line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_line.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_line.Location = new System.Drawing.Point(5, 37);
            this.label_line.Name = "label_line";
            this.label_line.Size = new System.Drawing.Size(328, 1);
            this.label_line.TabIndex = 1;
            this.label_line.Text = "label1";
            // 
            // btn_dropdown
            // 
            this.btn_dropdown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_dropdown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dropdown.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_dropdown.FlatAppearance.BorderSize = 0;
            this.btn_dropdown.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btn_dropdown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btn_dropdown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dropdown.Image = global::FiscalTax.MyIndex.Properties.Resources.回收;
            this.btn_dropdown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_dropdown.Location = new System.Drawing.Point(299, 10);
            this.btn_dropdown.Name = "btn_dropdown";
            this.btn_dropdown.Size = new System.Drawing.Size(23, 23);
            this.btn_dropdown.TabIndex = 15;
            this.btn_dropdown.Tag = "0";
            this.btn_dropdown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_dropdown.UseVisualStyleBackColor = true;
            this.btn_dropdown.Click += new System.EventHandler(this.btn_dropdown_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_refresh.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_refresh.FlatAppearance.BorderSize = 0;
            this.btn_refresh.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btn_refresh.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btn_refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_refresh.Image = global::FiscalTax.MyIndex.Properties.Resources.刷新;
            this.btn_refresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_refresh.Location = new System.Drawing.Point(273, 10);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(23, 23);
            this.btn_refresh.TabIndex = 14;
            this.btn_refresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_refresh.UseVisualStyleBackColor = true;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // label_shebeidetail
            // 
            this.label_shebeidetail.AutoSize = true;
            this.label_shebeidetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_shebeidetail.Image = ((System.Drawing.Image)(resources.GetObject("label_shebeidetail.Image")));
            this.label_shebeidetail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_shebeidetail.Location = new System.Drawing.Point(11, 10);
            this.label_shebeidetail.Name = "label_shebeidetail";
            this.label_shebeidetail.Size = new System.Drawing.Size(82, 18);
            this.label_shebeidetail.TabIndex = 0;
            this.label_shebeidetail.Text = "  设备详情";
            // 
            // DeviceDetailFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 180);
            this.Controls.Add(this.panel_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceDetailFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IndexRightFrm";
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label label_shebeidetail;
        private System.Windows.Forms.Label label_deadlineValue;
        private System.Windows.Forms.Label label_deadline;
        private System.Windows.Forms.Label label_qingkades;
        private System.Windows.Forms.Label label_qingkaDesvalue;
        private System.Windows.Forms.Label label_qingkavalue;
        private System.Windows.Forms.Label versionValue;
        private System.Windows.Forms.Label label_shangbao;
        private System.Windows.Forms.Label label_sbvalue;
        private System.Windows.Forms.Label label_huizongdes;
        private System.Windows.Forms.Label label_qingka;
        private System.Windows.Forms.Label label_huizongdesValue;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.Label label_line;
        private System.Windows.Forms.Button btn_refresh;
        public System.Windows.Forms.Button btn_dropdown;
    }
}
