/*
 * Builds a 277×40 tab header user control with a title label, a hidden close picture and a title
 * image. It also creates a frm_Bspt_Main_All instance from the login data it is given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRALEMEX.Bszs
{
    public class TabControl : UserControl
    {
        public frm_Bspt_Main_All tab;

        public TabControl(LoginInfo loginInfo, string cookie, string browser, IntPtr intPtr, string url = "", string _direcType = "")
        {
            InitializeComponent();
            // The title label starts at x = 74, so this stretches it to the control's right edge;
            // with the default width of 277 that gives 203.
            webTitle.Width = this.Width - 74;

            // The header only keeps this object in its public tab field.
            tab = new frm_Bspt_Main_All(loginInfo, cookie, browser, intPtr, url, _direcType);

            pbCloseTab.Visible = false;
        }

        #region 窗体组件生成
        private System.ComponentModel.IContainer components;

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



        private void InitializeComponent()
        {
            this.components = new Container();
            Galtarix.Controls.GaltarixControls.LorsaRenUserControl lorsaRenUserControl1 = new Galtarix.Controls.GaltarixControls.LorsaRenUserControl(this.components);
            webTitle = new Label();
            pbCloseTab = new PictureBox();
            label1 = new Label();
            pictureBoxTitle = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.pbCloseTab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxTitle).BeginInit();
            this.SuspendLayout();
            //
            // webTitle
            //
            this.webTitle.AutoSize = true;
            this.webTitle.BackColor = Color.Transparent;
            this.webTitle.Font = new Font("微软雅黑", 10.5F);
            this.webTitle.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.webTitle.Location = new Point(74, 17);
            this.webTitle.Margin = new Padding(4, 0, 4, 0);
            this.webTitle.Name = "webTitle";
            this.webTitle.Size = new Size(37, 17);
            this.webTitle.TabIndex = 3;
            this.webTitle.Text = "测试";
            //
            // pbCloseTab
            //
            this.pbCloseTab.Location = new Point(305, 15);
            this.pbCloseTab.Name = "pbCloseTab";
            this.pbCloseTab.Size = new Size(19, 19);
            this.pbCloseTab.TabIndex = 7;
            this.pbCloseTab.TabStop = false;
            //
            // label1
            //
            this.label1.BackColor = Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(138)))), ((int)(((byte)(227)))));
            this.label1.Location = new Point(260, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(15, 34);
            this.label1.TabIndex = 8;
            //
            // pictureBoxTitle
            //
            lorsaRenUserControl1.GetWindowsVersion = ((Galtarix.Globalization.InstalledWindowsVersion)((Galtarix.Globalization.InstalledWindowsVersion.Windows7 | Galtarix.Globalization.InstalledWindowsVersion.WindowsXP)));
            this.pictureBoxTitle.Image = lorsaRenUserControl1.GetImage_Controls1();
            this.pictureBoxTitle.Location = new Point(2, 0);
            this.pictureBoxTitle.Name = "pictureBoxTitle";
            this.pictureBoxTitle.Size = new Size(255, 40);
            this.pictureBoxTitle.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxTitle.TabIndex = 9;
            this.pictureBoxTitle.TabStop = false;
            //
            // TabControl
            //
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pictureBoxTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbCloseTab);
            this.Controls.Add(this.webTitle);
            this.Name = "TabControl";
            this.Size = new Size(277, 40);
            ((System.ComponentModel.ISupportInitialize)this.pbCloseTab).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxTitle).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public System.Windows.Forms.Label webTitle;
        public System.Windows.Forms.PictureBox pbCloseTab;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.PictureBox pictureBoxTitle;
        #endregion
    }
}
