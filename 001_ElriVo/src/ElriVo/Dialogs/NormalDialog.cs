/*
 * A dialog form with OK and Cancel buttons anchored to its bottom edge. Each button's click
 * handler sets the form's DialogResult to match and then closes the form, so the caller of
 * ShowDialog gets OK or Cancel.
 */
using ElriVo.MimeVik;
using ElriVo.Dialogs;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.Dialogs
{
    public class NormalDialog : DialogBase
    {
        public ElriVo.MimeVik.Buttons.BGButtonFirst btnOK;
        public ElriVo.MimeVik.Buttons.BGButtonThird btnCancel;

        public NormalDialog()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult alone already ends ShowDialog; the Close call
            // also closes the form when it was shown modelessly.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.btnCancel = new ElriVo.MimeVik.Buttons.BGButtonThird();
            this.btnOK = new ElriVo.MimeVik.Buttons.BGButtonFirst();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom;
            this.btnCancel.BorderColor = Color.FromArgb(217, 217, 217);
            this.btnCancel.BorderWidth = 1F;
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.DisabledBackColor = Color.White;
            this.btnCancel.DisabledBorderColor = Color.FromArgb(216, 222, 230);
            this.btnCancel.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.btnCancel.EnterBackColor = Color.White;
            this.btnCancel.EnterBorderColor = Color.FromArgb(45, 134, 244);
            this.btnCancel.EnterForeColor = Color.FromArgb(45, 134, 244);
            this.btnCancel.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.btnCancel.HoverBackColor = Color.White;
            this.btnCancel.HoverForeColor = Color.FromArgb(64, 64, 64);
            this.btnCancel.ImageSize = new Size(36, 36);
            this.btnCancel.IsCusp = false;
            this.btnCancel.Location = new Point(296, 384);
            this.btnCancel.Margin = new Padding(10, 0, 0, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressBackColor = Color.White;
            this.btnCancel.PressBorderColor = Color.FromArgb(45, 134, 244);
            this.btnCancel.PressForeColor = Color.FromArgb(45, 134, 244);
            this.btnCancel.Radius = 5;
            this.btnCancel.ShowBorder = true;
            this.btnCancel.Size = new Size(80, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom;
            this.btnOK.BorderColor = Color.DodgerBlue;
            this.btnOK.BorderWidth = 1F;
            this.btnOK.Cursor = Cursors.Hand;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.DisabledBackColor = Color.FromArgb(216, 222, 230);
            this.btnOK.DisabledBorderColor = Color.LightGray;
            this.btnOK.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.btnOK.EnterBackColor = Color.FromArgb(70, 148, 244);
            this.btnOK.EnterBorderColor = Color.DodgerBlue;
            this.btnOK.EnterForeColor = Color.White;
            this.btnOK.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnOK.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.btnOK.HoverBackColor = Color.FromArgb(45, 134, 244);
            this.btnOK.HoverForeColor = Color.White;
            this.btnOK.ImageSize = new Size(36, 36);
            this.btnOK.IsCusp = false;
            this.btnOK.Location = new Point(421, 384);
            this.btnOK.Margin = new Padding(10, 0, 0, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressBackColor = Color.FromArgb(45, 134, 244);
            this.btnOK.PressBorderColor = Color.DodgerBlue;
            this.btnOK.PressForeColor = Color.White;
            this.btnOK.Radius = 5;
            this.btnOK.ShowBorder = false;
            this.btnOK.Size = new Size(80, 32);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // NormalDialog
            // 
            this.ClientSize = new Size(798, 448);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "NormalDialog";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
        }
    }
}
