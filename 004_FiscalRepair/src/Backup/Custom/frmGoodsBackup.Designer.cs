using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Fiscal.Repair.Backup.Custom
{
/// <summary>
/// Class frmGoodsBackup.
/// Implements the <see cref="Form" />
/// </summary>
/// <seealso cref="Form" />
public partial class frmGoodsBackup : Form
{
    #region Methods
protected override void Dispose(bool disposing)
{
    if (disposing && components != null)
    {
        components.Dispose();
    }
    base.Dispose(disposing);
}

private void InitializeComponent()
{
    components = new System.ComponentModel.Container();
    skinLabel1 = new CCWin.SkinControl.SkinLabel();
    txt_Memo = new CCWin.SkinControl.SkinTextBox();
    pic_backupBtn = new CCWin.SkinControl.SkinButton();
    skinPanel1 = new CCWin.SkinControl.SkinPanel();
    pic_closeBtn = new CCWin.SkinControl.SkinPictureBox();
    skinLabel4 = new CCWin.SkinControl.SkinLabel();
    txt_Taxno = new CCWin.SkinControl.SkinLabel();
    skinLabel2 = new CCWin.SkinControl.SkinLabel();
    skinLabel3 = new CCWin.SkinControl.SkinLabel();
    pic_cancelBtn = new CCWin.SkinControl.SkinButton();
    txt_Extno = new CCWin.SkinControl.SkinLabel();
    skinPanel1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)pic_closeBtn).BeginInit();
    SuspendLayout();
    // 
    // skinLabel1
    // 
    skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
    skinLabel1.AutoSize = true;
    skinLabel1.BackColor = Color.Transparent;
    skinLabel1.BorderColor = Color.White;
    skinLabel1.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
    skinLabel1.ForeColor = Color.FromArgb(64, 64, 64);
    skinLabel1.Location = new Point(29, 73);
    skinLabel1.Name = "skinLabel1";
    skinLabel1.Size = new Size(69, 25);
    skinLabel1.TabIndex = 0;
    skinLabel1.Text = "税号：";
    // 
    // txt_Memo
    // 
    txt_Memo.BackColor = Color.Transparent;
    txt_Memo.DownBack = null;
    txt_Memo.Icon = null;
    txt_Memo.IconIsButton = false;
    txt_Memo.IconMouseState = CCWin.SkinClass.ControlState.Normal;
    txt_Memo.IsPasswordChat = '\0';
    txt_Memo.IsSystemPasswordChar = false;
    txt_Memo.Lines = new string[0];
    txt_Memo.Location = new Point(101, 180);
    txt_Memo.Margin = new Padding(0);
    txt_Memo.MaxLength = 32767;
    txt_Memo.MinimumSize = new Size(28, 28);
    txt_Memo.MouseBack = null;
    txt_Memo.MouseState = CCWin.SkinClass.ControlState.Normal;
    txt_Memo.Multiline = true;
    txt_Memo.Name = "txt_Memo";
    txt_Memo.NormlBack = null;
    txt_Memo.Padding = new Padding(5);
    txt_Memo.ReadOnly = false;
    txt_Memo.ScrollBars = ScrollBars.None;
    txt_Memo.Size = new Size(348, 72);
    // 
    // 
    // 
    txt_Memo.SkinTxt.BorderStyle = BorderStyle.None;
    txt_Memo.SkinTxt.Dock = DockStyle.Fill;
    txt_Memo.SkinTxt.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
    txt_Memo.SkinTxt.ForeColor = Color.FromArgb(102, 102, 102);
    txt_Memo.SkinTxt.Location = new Point(5, 5);
    txt_Memo.SkinTxt.Multiline = true;
    txt_Memo.SkinTxt.Name = "BaseText";
    txt_Memo.SkinTxt.Size = new Size(338, 62);
    txt_Memo.SkinTxt.TabIndex = 0;
    txt_Memo.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
    txt_Memo.SkinTxt.WaterText = "请输入备份说明，帮助后期选择还原商品编码";
    txt_Memo.TabIndex = 6;
    txt_Memo.TextAlign = HorizontalAlignment.Left;
    txt_Memo.WaterColor = Color.FromArgb(127, 127, 127);
    txt_Memo.WaterText = "请输入备份说明，帮助后期选择还原商品编码";
    txt_Memo.WordWrap = true;
    // 
    // pic_backupBtn
    // 
    pic_backupBtn.BackColor = Color.Transparent;
    pic_backupBtn.BaseColor = Color.FromArgb(0, 125, 231);
    pic_backupBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
    pic_backupBtn.DownBack = null;
    pic_backupBtn.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
    pic_backupBtn.Location = new Point(265, 276);
    pic_backupBtn.MouseBack = null;
    pic_backupBtn.Name = "pic_backupBtn";
    pic_backupBtn.NormlBack = null;
    pic_backupBtn.Size = new Size(100, 36);
    pic_backupBtn.TabIndex = 7;
    pic_backupBtn.Text = "备份";
    pic_backupBtn.UseVisualStyleBackColor = false;
    pic_backupBtn.Click += pic_backupBtn_Click;
    // 
    // skinPanel1
    // 
    skinPanel1.BackColor = Color.FromArgb(0, 125, 231);
    skinPanel1.Controls.Add(pic_closeBtn);
    skinPanel1.Controls.Add(skinLabel4);
    skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
    skinPanel1.DownBack = null;
    skinPanel1.Location = new Point(0, 0);
    skinPanel1.MouseBack = null;
    skinPanel1.Name = "skinPanel1";
    skinPanel1.NormlBack = null;
    skinPanel1.Size = new Size(460, 36);
    skinPanel1.TabIndex = 8;
    // 
    // pic_closeBtn
    // 
    pic_closeBtn.BackColor = Color.Transparent;
    pic_closeBtn.Image = Properties.Resources.关闭按钮;
    pic_closeBtn.Location = new Point(433, 9);
    pic_closeBtn.Name = "pic_closeBtn";
    pic_closeBtn.Size = new Size(14, 14);
    pic_closeBtn.SizeMode = PictureBoxSizeMode.AutoSize;
    pic_closeBtn.TabIndex = 1;
    pic_closeBtn.TabStop = false;
    pic_closeBtn.Click += pic_closeBtn_Click;
    // 
    // skinLabel4
    // 
    skinLabel4.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
    skinLabel4.AutoSize = true;
    skinLabel4.BackColor = Color.Transparent;
    skinLabel4.BorderColor = Color.White;
    skinLabel4.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
    skinLabel4.ForeColor = Color.White;
    skinLabel4.Location = new Point(17, 6);
    skinLabel4.Name = "skinLabel4";
    skinLabel4.Size = new Size(126, 25);
    skinLabel4.TabIndex = 0;
    skinLabel4.Text = "备份商品编码";
    skinLabel4.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_Taxno
    // 
    txt_Taxno.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
    txt_Taxno.AutoSize = true;
    txt_Taxno.BackColor = Color.Transparent;
    txt_Taxno.BorderColor = Color.White;
    txt_Taxno.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
    txt_Taxno.ForeColor = Color.FromArgb(102, 102, 102);
    txt_Taxno.Location = new Point(104, 73);
    txt_Taxno.Name = "txt_Taxno";
    txt_Taxno.Size = new Size(100, 25);
    txt_Taxno.TabIndex = 9;
    txt_Taxno.Text = "91370700";
    // 
    // skinLabel2
    // 
    skinLabel2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
    skinLabel2.AutoSize = true;
    skinLabel2.BackColor = Color.Transparent;
    skinLabel2.BorderColor = Color.White;
    skinLabel2.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
    skinLabel2.ForeColor = Color.FromArgb(64, 64, 64);
    skinLabel2.Location = new Point(10, 127);
    skinLabel2.Name = "skinLabel2";
    skinLabel2.Size = new Size(88, 25);
    skinLabel2.TabIndex = 10;
    skinLabel2.Text = "分机号：";
    // 
    // skinLabel3
    // 
    skinLabel3.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
    skinLabel3.AutoSize = true;
    skinLabel3.BackColor = Color.Transparent;
    skinLabel3.BorderColor = Color.White;
    skinLabel3.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
    skinLabel3.ForeColor = Color.FromArgb(64, 64, 64);
    skinLabel3.Location = new Point(29, 183);
    skinLabel3.Name = "skinLabel3";
    skinLabel3.Size = new Size(69, 25);
    skinLabel3.TabIndex = 11;
    skinLabel3.Text = "说明：";
    // 
    // pic_cancelBtn
    // 
    pic_cancelBtn.BackColor = Color.Transparent;
    pic_cancelBtn.BaseColor = Color.FromArgb(232, 232, 232);
    pic_cancelBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
    pic_cancelBtn.DownBack = null;
    pic_cancelBtn.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
    pic_cancelBtn.Location = new Point(127, 276);
    pic_cancelBtn.MouseBack = null;
    pic_cancelBtn.Name = "pic_cancelBtn";
    pic_cancelBtn.NormlBack = null;
    pic_cancelBtn.Size = new Size(100, 36);
    pic_cancelBtn.TabIndex = 12;
    pic_cancelBtn.Text = "取消";
    pic_cancelBtn.UseVisualStyleBackColor = false;
    pic_cancelBtn.Click += pic_cancelBtn_Click;
    // 
    // txt_Extno
    // 
    txt_Extno.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
    txt_Extno.AutoSize = true;
    txt_Extno.BackColor = Color.Transparent;
    txt_Extno.BorderColor = Color.White;
    txt_Extno.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
    txt_Extno.ForeColor = Color.FromArgb(102, 102, 102);
    txt_Extno.Location = new Point(104, 126);
    txt_Extno.Name = "txt_Extno";
    txt_Extno.Size = new Size(23, 25);
    txt_Extno.TabIndex = 13;
    txt_Extno.Text = "0";
    // 
    // frmGoodsBackup
    // 
    AutoScaleDimensions = new SizeF(6F, 12F);
    AutoScaleMode = AutoScaleMode.Font;
    BackColor = Color.White;
    ClientSize = new Size(460, 340);
    Controls.Add(txt_Extno);
    Controls.Add(pic_cancelBtn);
    Controls.Add(skinLabel3);
    Controls.Add(skinLabel2);
    Controls.Add(txt_Taxno);
    Controls.Add(skinPanel1);
    Controls.Add(pic_backupBtn);
    Controls.Add(txt_Memo);
    Controls.Add(skinLabel1);
    FormBorderStyle = FormBorderStyle.None;
    Name = "frmGoodsBackup";
    StartPosition = FormStartPosition.CenterScreen;
    Text = "备份客户编码";
    FormClosed += frmGoodsBackup_FormClosed;
    skinPanel1.ResumeLayout(false);
    skinPanel1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)pic_closeBtn).EndInit();
    ResumeLayout(false);
    PerformLayout();
}
    #endregion

    #region Class Member Declarations
    /// <summary>
    /// The components.
    /// </summary>
    private System.ComponentModel.IContainer components;

#pragma warning disable 414

private CCWin.SkinControl.SkinLabel skinLabel1;
#pragma warning restore 414

    private CCWin.SkinControl.SkinTextBox txt_Memo;

    private CCWin.SkinControl.SkinButton pic_backupBtn;

    private CCWin.SkinControl.SkinPanel skinPanel1;

    private CCWin.SkinControl.SkinLabel skinLabel4;

    private CCWin.SkinControl.SkinLabel txt_Taxno;

    private CCWin.SkinControl.SkinLabel skinLabel2;

    private CCWin.SkinControl.SkinLabel skinLabel3;

#pragma warning disable 414
    private CCWin.SkinControl.SkinButton pic_cancelBtn;
#pragma warning restore 414

    private CCWin.SkinControl.SkinLabel txt_Extno;

    private CCWin.SkinControl.SkinPictureBox pic_closeBtn;
    #endregion
}
}
