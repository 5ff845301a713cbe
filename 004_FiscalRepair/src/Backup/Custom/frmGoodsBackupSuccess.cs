/*
 * Shows a borderless success dialog after goods codes are backed up, with the backed-up count
 * passed in by the caller through the constructor. Both the close image and the confirm button
 * just close the form, and every close reports OK as the dialog result.
 */
namespace Fiscal.Repair.Backup.Custom
{
    using CCWin.SkinControl;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmGoodsBackupSuccess : Form
    {
        private IContainer components = null;
        private SkinButton pic_okBtn;
        private SkinPictureBox pic_closeBtn;
        private SkinLabel skinLabel1;
        private SkinLabel skinLabel2;
        private SkinLabel skinLabel4;
        private SkinPanel skinPanel1;

        public frmGoodsBackupSuccess(int counts)
        {
            this.InitializeComponent();
            this.skinLabel2.Text = string.Format("已成功备份商品编码{0}条", counts);
        }

        /// <summary>
        /// Runs on every close path, so ShowDialog on this form returns OK whichever button closed
        /// it.
        /// </summary>
        private void frmCustomBackupSuccess_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.pic_closeBtn = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.pic_okBtn = new CCWin.SkinControl.SkinButton();
            this.skinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_closeBtn)).BeginInit();
            this.SuspendLayout();
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(125)))), ((int)(((byte)(231)))));
            this.skinPanel1.Controls.Add(this.pic_closeBtn);
            this.skinPanel1.Controls.Add(this.skinLabel4);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 0);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(460, 36);
            this.skinPanel1.TabIndex = 9;
            this.pic_closeBtn.BackColor = System.Drawing.Color.Transparent;
            this.pic_closeBtn.Image = global::Fiscal.Repair.Properties.Resources.关闭按钮;
            this.pic_closeBtn.Location = new System.Drawing.Point(0x1b1, 11);
            this.pic_closeBtn.Name = "pic_closeBtn";
            this.pic_closeBtn.Size = new System.Drawing.Size(14, 14);
            this.pic_closeBtn.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pic_closeBtn.TabIndex = 1;
            this.pic_closeBtn.TabStop = false;
            this.pic_closeBtn.Click += new System.EventHandler(this.pic_closeBtn_Click);
            this.skinLabel4.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.skinLabel4.ForeColor = System.Drawing.Color.White;
            this.skinLabel4.Location = new System.Drawing.Point(0x11, 7);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(0x6a, 0x15);
            this.skinLabel4.TabIndex = 0;
            this.skinLabel4.Text = "备份商品编码";
            this.skinLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 18f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.skinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0x39)))), ((int)(((byte)(0xa7)))), ((int)(((byte)(0x27)))));
            this.skinLabel1.Location = new System.Drawing.Point(0x74, 0x5d);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(230, 0x1f);
            this.skinLabel1.TabIndex = 10;
            this.skinLabel1.Text = "已成功备份商品编码";
            this.skinLabel2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.skinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0x66)))), ((int)(((byte)(0x66)))), ((int)(((byte)(0x66)))));
            this.skinLabel2.Location = new System.Drawing.Point(0x75, 0x99);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(0xe1, 0x19);
            this.skinLabel2.TabIndex = 11;
            this.skinLabel2.Text = "已成功备份商品编码{0}条";
            this.pic_okBtn.BackColor = System.Drawing.Color.Transparent;
            this.pic_okBtn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(125)))), ((int)(((byte)(0xe7)))));
            this.pic_okBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pic_okBtn.DownBack = null;
            this.pic_okBtn.DownBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(125)))), ((int)(((byte)(0xe7)))));
            this.pic_okBtn.Font = new System.Drawing.Font("微软雅黑", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.pic_okBtn.Location = new System.Drawing.Point(0xb3, 260);
            this.pic_okBtn.MouseBack = null;
            this.pic_okBtn.Name = "pic_okBtn";
            this.pic_okBtn.NormlBack = null;
            this.pic_okBtn.Size = new System.Drawing.Size(0x64, 0x24);
            this.pic_okBtn.TabIndex = 12;
            this.pic_okBtn.Text = "确认";
            this.pic_okBtn.UseVisualStyleBackColor = false;
            this.pic_okBtn.Click += new System.EventHandler(this.pic_okBtn_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            base.ClientSize = new System.Drawing.Size(460, 340);
            base.Controls.Add(this.pic_okBtn);
            base.Controls.Add(this.skinLabel2);
            base.Controls.Add(this.skinLabel1);
            base.Controls.Add(this.skinPanel1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Name = "frmGoodsBackupSuccess";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "备份客户编码";
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCustomBackupSuccess_FormClosed);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_closeBtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void pic_closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pic_okBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
