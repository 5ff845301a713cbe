/*
 * Decrypts a taxpayer password through CryptCtrlHelper in the constructor, then closes itself on
 * load. A caller showing it as a modal dialog gets OK back and reads ReturnValue, or ReturnErrMsg
 * when decryption gave null or empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRALEMEX.Bszs.Utils
{
    public class FrmLoginDzswj : Form
    {
        private CryptCtrlHelper cryptCtrlHelper; // 解密类

        /// <summary>
        /// 必须设定Dialog返回值，才能正确返回信息
        /// </summary>
        public string ReturnValue { get; set; }
        public string ReturnErrMsg { get; set; }

        private System.ComponentModel.IContainer components;

        public FrmLoginDzswj(string nsrsbh, string password)
        {
            InitializeComponent();
            cryptCtrlHelper = new CryptCtrlHelper(); // 加密ActiveX调用处理
            // Decryption runs before the form is shown, so the result is ready when ShowDialog
            // returns.
            ReturnValue = cryptCtrlHelper.Decrypt(nsrsbh, password);
            if (string.IsNullOrEmpty(ReturnValue))
            {
                ReturnErrMsg = "密码解密处理失败！";
            }
        }

        private void FrmLoginDzswj_Load(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so the form never stays visible.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmLoginDzswj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(4F, 7F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 469);
            this.Name = "FrmLoginDzswj";
            this.Text = "device";
            this.Load += new System.EventHandler(this.FrmLoginDzswj_Load);
            this.ResumeLayout(false);
        }

        #endregion 组件设计器生成的代码
    }
}
