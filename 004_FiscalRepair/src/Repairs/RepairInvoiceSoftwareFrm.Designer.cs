namespace Fiscal.Repair.Repairs
{
    partial class RepairInvoiceSoftwareFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnkp3Download = new Sunny.UI.UIButton();
            this.fullInstallBtn = new Sunny.UI.UIButton();
            this.upgradeInstallBtn = new Sunny.UI.UIButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.refreshBtn = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.detectDateLbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.processBallBox = new System.Windows.Forms.PictureBox();
            this.oneKeyRepairBtn = new System.Windows.Forms.Button();
            this.simpleListItem14 = new SimpleListItem();
            this.simpleListItem13 = new SimpleListItem();
            this.simpleListItem12 = new SimpleListItem();
            this.simpleListItem11 = new SimpleListItem();
            this.simpleListItem10 = new SimpleListItem();
            this.simpleListItem9 = new SimpleListItem();
            this.simpleListItem8 = new SimpleListItem();
            this.simpleListItem7 = new SimpleListItem();
            this.simpleListItem6 = new SimpleListItem();
            this.listHeaderItem1 = new ListHeaderItem();
            this.simpleListItem5 = new SimpleListItem();
            this.simpleListItem4 = new SimpleListItem();
            this.simpleListItem3 = new SimpleListItem();
            this.simpleListItem2 = new SimpleListItem();
            this.simpleListItem1 = new SimpleListItem();
            ((System.ComponentModel.ISupportInitialize)(this.refreshBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processBallBox)).BeginInit();
            this.SuspendLayout();
            // 
            // btnkp3Download
            // 
            this.btnkp3Download.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnkp3Download.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnkp3Download.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnkp3Download.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnkp3Download.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(134)))), ((int)(((byte)(244)))));
            this.btnkp3Download.Location = new System.Drawing.Point(536, 147);
            this.btnkp3Download.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnkp3Download.Name = "btnkp3Download";
            this.btnkp3Download.Radius = 30;
            this.btnkp3Download.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(134)))), ((int)(((byte)(244)))));
            this.btnkp3Download.Size = new System.Drawing.Size(150, 36);
            this.btnkp3Download.Style = Sunny.UI.UIStyle.Custom;
            this.btnkp3Download.TabIndex = 24;
            this.btnkp3Download.Text = "开票软件3.0下载";
            this.btnkp3Download.Click += new System.EventHandler(this.btnkp3Download_Click);
            // 
            // fullInstallBtn
            // 
            this.fullInstallBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fullInstallBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fullInstallBtn.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.fullInstallBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.fullInstallBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(134)))), ((int)(((byte)(244)))));
            this.fullInstallBtn.Location = new System.Drawing.Point(862, 147);
            this.fullInstallBtn.MinimumSize = new System.Drawing.Size(1, 1);
            this.fullInstallBtn.Name = "fullInstallBtn";
            this.fullInstallBtn.Radius = 30;
            this.fullInstallBtn.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(134)))), ((int)(((byte)(244)))));
            this.fullInstallBtn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fullInstallBtn.Size = new System.Drawing.Size(150, 36);
            this.fullInstallBtn.Style = Sunny.UI.UIStyle.Custom;
            this.fullInstallBtn.TabIndex = 23;
            this.fullInstallBtn.Text = "开票软件2.0完全安装";
            this.fullInstallBtn.Click += new System.EventHandler(this.fullInstallBtn_Click);
            // 
            // upgradeInstallBtn
            // 
            this.upgradeInstallBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.upgradeInstallBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.upgradeInstallBtn.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.upgradeInstallBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.upgradeInstallBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(134)))), ((int)(((byte)(244)))));
            this.upgradeInstallBtn.Location = new System.Drawing.Point(700, 147);
            this.upgradeInstallBtn.MinimumSize = new System.Drawing.Size(1, 1);
            this.upgradeInstallBtn.Name = "upgradeInstallBtn";
            this.upgradeInstallBtn.Radius = 30;
            this.upgradeInstallBtn.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(134)))), ((int)(((byte)(244)))));
            this.upgradeInstallBtn.Size = new System.Drawing.Size(150, 36);
            this.upgradeInstallBtn.Style = Sunny.UI.UIStyle.Custom;
            this.upgradeInstallBtn.TabIndex = 22;
            this.upgradeInstallBtn.Text = "开票软件2.0升级安装";
            this.upgradeInstallBtn.Click += new System.EventHandler(this.upgradeInstallBtn_Click);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(1048, 454);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(97, 41);
            this.panel1.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1055, 465);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "label4";
            // 
            // refreshBtn
            // 
            this.refreshBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.refreshBtn.Image = global::Fiscal.Repair.Properties.Resources.刷新;
            this.refreshBtn.Location = new System.Drawing.Point(379, 374);
            this.refreshBtn.Name = "refreshBtn";
            this.refreshBtn.Size = new System.Drawing.Size(22, 18);
            this.refreshBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.refreshBtn.TabIndex = 15;
            this.refreshBtn.TabStop = false;
            this.refreshBtn.Click += new System.EventHandler(this.refreshBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(232, 373);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 20);
            this.label1.TabIndex = 14;
            this.label1.Text = "V2.2.34.190919.10";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(129, 373);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 20);
            this.label3.TabIndex = 13;
            this.label3.Text = "开票软件版本:";
            // 
            // detectDateLbl
            // 
            this.detectDateLbl.AutoSize = true;
            this.detectDateLbl.BackColor = System.Drawing.Color.Transparent;
            this.detectDateLbl.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.detectDateLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.detectDateLbl.Location = new System.Drawing.Point(237, 408);
            this.detectDateLbl.Name = "detectDateLbl";
            this.detectDateLbl.Size = new System.Drawing.Size(93, 20);
            this.detectDateLbl.TabIndex = 6;
            this.detectDateLbl.Text = "2019-01-01";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(128, 408);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "上次修复时间:";
            // 
            // processBallBox
            // 
            this.processBallBox.BackColor = System.Drawing.Color.Transparent;
            this.processBallBox.Image = global::Fiscal.Repair.Properties.Resources.一键修复_默认;
            this.processBallBox.Location = new System.Drawing.Point(96, 68);
            this.processBallBox.Name = "processBallBox";
            this.processBallBox.Size = new System.Drawing.Size(300, 300);
            this.processBallBox.TabIndex = 3;
            this.processBallBox.TabStop = false;
            // 
            // oneKeyRepairBtn
            // 
            this.oneKeyRepairBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.oneKeyRepairBtn.BackColor = System.Drawing.Color.Transparent;
            this.oneKeyRepairBtn.BackgroundImage = global::Fiscal.Repair.Properties.Resources.button_yjxf;
            this.oneKeyRepairBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.oneKeyRepairBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.oneKeyRepairBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.oneKeyRepairBtn.FlatAppearance.BorderSize = 0;
            this.oneKeyRepairBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.oneKeyRepairBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.oneKeyRepairBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.oneKeyRepairBtn.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.oneKeyRepairBtn.ForeColor = System.Drawing.Color.White;
            this.oneKeyRepairBtn.Location = new System.Drawing.Point(536, 91);
            this.oneKeyRepairBtn.Name = "oneKeyRepairBtn";
            this.oneKeyRepairBtn.Size = new System.Drawing.Size(476, 40);
            this.oneKeyRepairBtn.TabIndex = 0;
            this.oneKeyRepairBtn.Text = "一键修复";
            this.oneKeyRepairBtn.UseVisualStyleBackColor = false;
            this.oneKeyRepairBtn.Click += new System.EventHandler(this.oneKeyRepairBtn_Click);
            // 
            // simpleListItem14
            // 
            this.simpleListItem14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem14.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem14.Checked = false;
            this.simpleListItem14.DescriptionText = "增值税电子发票版式文件阅读器";
            this.simpleListItem14.Location = new System.Drawing.Point(531, 418);
            this.simpleListItem14.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem14.Name = "simpleListItem14";
            this.simpleListItem14.ResultText = "Result";
            this.simpleListItem14.Size = new System.Drawing.Size(450, 30);
            this.simpleListItem14.TabIndex = 21;
            this.simpleListItem14.repairFun += new SimpleListItem.RepairDelegate(this.simpleListItem14_repairFun);
            this.simpleListItem14.checkClickFun += new SimpleListItem.CheckedClick(this.simpleListItem14_checkClickFun);
            // 
            // simpleListItem13
            // 
            this.simpleListItem13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem13.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem13.Checked = false;
            this.simpleListItem13.DescriptionText = "税务Ukey数字证书驱动";
            this.simpleListItem13.Location = new System.Drawing.Point(531, 389);
            this.simpleListItem13.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem13.Name = "simpleListItem13";
            this.simpleListItem13.ResultText = "Result";
            this.simpleListItem13.Size = new System.Drawing.Size(450, 30);
            this.simpleListItem13.TabIndex = 20;
            this.simpleListItem13.repairFun += new SimpleListItem.RepairDelegate(this.simpleListItem13_repairFun);
            this.simpleListItem13.checkClickFun += new SimpleListItem.CheckedClick(this.simpleListItem13_checkClickFun);
            // 
            // simpleListItem12
            // 
            this.simpleListItem12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem12.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem12.Checked = false;
            this.simpleListItem12.DescriptionText = "税控盘数字证书驱动";
            this.simpleListItem12.Location = new System.Drawing.Point(531, 359);
            this.simpleListItem12.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem12.Name = "simpleListItem12";
            this.simpleListItem12.ResultText = "Result";
            this.simpleListItem12.Size = new System.Drawing.Size(450, 30);
            this.simpleListItem12.TabIndex = 19;
            this.simpleListItem12.repairFun += new SimpleListItem.RepairDelegate(this.simpleListItem12_repairFun);
            this.simpleListItem12.checkClickFun += new SimpleListItem.CheckedClick(this.simpleListItem12_checkClickFun);
            // 
            // simpleListItem11
            // 
            this.simpleListItem11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem11.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem11.Checked = false;
            this.simpleListItem11.DescriptionText = "清理开票软件进程";
            this.simpleListItem11.Location = new System.Drawing.Point(531, 448);
            this.simpleListItem11.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem11.Name = "simpleListItem11";
            this.simpleListItem11.ResultText = "Result";
            this.simpleListItem11.Size = new System.Drawing.Size(450, 30);
            this.simpleListItem11.TabIndex = 18;
            this.simpleListItem11.repairFun += new SimpleListItem.RepairDelegate(this.simpleListItem11_repairFun);
            this.simpleListItem11.checkClickFun += new SimpleListItem.CheckedClick(this.simpleListItem11_checkClickFun);
            // 
            // simpleListItem10
            // 
            this.simpleListItem10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem10.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem10.Checked = false;
            this.simpleListItem10.DescriptionText = "开票软件字体库";
            this.simpleListItem10.Location = new System.Drawing.Point(531, 478);
            this.simpleListItem10.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem10.Name = "simpleListItem10";
            this.simpleListItem10.ResultText = "Result";
            this.simpleListItem10.Size = new System.Drawing.Size(450, 30);
            this.simpleListItem10.TabIndex = 12;
            this.simpleListItem10.repairFun += new SimpleListItem.RepairDelegate(this.simpleListItem10_repairFun);
            this.simpleListItem10.checkClickFun += new SimpleListItem.CheckedClick(this.simpleListItem10_checkClickFun);
            // 
            // simpleListItem9
            // 
            this.simpleListItem9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem9.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem9.Checked = false;
            this.simpleListItem9.DescriptionText = "金税盘数字证书驱动";
            this.simpleListItem9.Location = new System.Drawing.Point(531, 329);
            this.simpleListItem9.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem9.Name = "simpleListItem9";
            this.simpleListItem9.ResultText = "Result";
            this.simpleListItem9.Size = new System.Drawing.Size(450, 30);
            this.simpleListItem9.TabIndex = 11;
            this.simpleListItem9.repairFun += new SimpleListItem.RepairDelegate(this.simpleListItem9_repairFun);
            this.simpleListItem9.checkClickFun += new SimpleListItem.CheckedClick(this.simpleListItem9_checkClickFun);
            // 
            // simpleListItem8
            // 
            this.simpleListItem8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem8.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem8.Checked = false;
            this.simpleListItem8.DescriptionText = "税务证书应用客户端V1.0";
            this.simpleListItem8.Location = new System.Drawing.Point(531, 299);
            this.simpleListItem8.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem8.Name = "simpleListItem8";
            this.simpleListItem8.ResultText = "Result";
            this.simpleListItem8.Size = new System.Drawing.Size(450, 30);
            this.simpleListItem8.TabIndex = 10;
            this.simpleListItem8.repairFun += new SimpleListItem.RepairDelegate(this.simpleListItem8_repairFun);
            this.simpleListItem8.checkClickFun += new SimpleListItem.CheckedClick(this.simpleListItem8_checkClickFun);
            // 
            // simpleListItem7
            // 
            this.simpleListItem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem7.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem7.Checked = false;
            this.simpleListItem7.DescriptionText = "综合服务平台根证书";
            this.simpleListItem7.Location = new System.Drawing.Point(531, 270);
            this.simpleListItem7.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem7.Name = "simpleListItem7";
            this.simpleListItem7.ResultText = "Result";
            this.simpleListItem7.Size = new System.Drawing.Size(450, 30);
            this.simpleListItem7.TabIndex = 9;
            this.simpleListItem7.repairFun += new SimpleListItem.RepairDelegate(this.simpleListItem7_repairFun);
            this.simpleListItem7.checkClickFun += new SimpleListItem.CheckedClick(this.simpleListItem7_checkClickFun);
            // 
            // simpleListItem6
            // 
            this.simpleListItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem6.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem6.Checked = false;
            this.simpleListItem6.DescriptionText = "电子签章客户端软件9.2";
            this.simpleListItem6.Location = new System.Drawing.Point(531, 239);
            this.simpleListItem6.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem6.Name = "simpleListItem6";
            this.simpleListItem6.ResultText = "Result";
            this.simpleListItem6.Size = new System.Drawing.Size(450, 30);
            this.simpleListItem6.TabIndex = 8;
            this.simpleListItem6.repairFun += new SimpleListItem.RepairDelegate(this.simpleListItem6_repairFun);
            this.simpleListItem6.checkClickFun += new SimpleListItem.CheckedClick(this.simpleListItem6_checkClickFun);
            // 
            // listHeaderItem1
            // 
            this.listHeaderItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.listHeaderItem1.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.listHeaderItem1.Checked = false;
            this.listHeaderItem1.HeaderText = "检测项目";
            this.listHeaderItem1.HeaderText2 = "状态";
            this.listHeaderItem1.Location = new System.Drawing.Point(531, 209);
            this.listHeaderItem1.ManageListItems = null;
            this.listHeaderItem1.Margin = new System.Windows.Forms.Padding(0);
            this.listHeaderItem1.Name = "listHeaderItem1";
            this.listHeaderItem1.Size = new System.Drawing.Size(450, 30);
            this.listHeaderItem1.TabIndex = 7;
            // 
            // simpleListItem5
            // 
            this.simpleListItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem5.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem5.Checked = false;
            this.simpleListItem5.DescriptionText = "Description";
            this.simpleListItem5.Location = new System.Drawing.Point(0, 0);
            this.simpleListItem5.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem5.Name = "simpleListItem5";
            this.simpleListItem5.ResultText = "Result";
            this.simpleListItem5.Size = new System.Drawing.Size(450, 32);
            this.simpleListItem5.TabIndex = 0;
            // 
            // simpleListItem4
            // 
            this.simpleListItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem4.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem4.Checked = false;
            this.simpleListItem4.DescriptionText = "Description";
            this.simpleListItem4.Location = new System.Drawing.Point(0, 0);
            this.simpleListItem4.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem4.Name = "simpleListItem4";
            this.simpleListItem4.ResultText = "Result";
            this.simpleListItem4.Size = new System.Drawing.Size(450, 32);
            this.simpleListItem4.TabIndex = 0;
            // 
            // simpleListItem3
            // 
            this.simpleListItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem3.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem3.Checked = false;
            this.simpleListItem3.DescriptionText = "Description";
            this.simpleListItem3.Location = new System.Drawing.Point(0, 0);
            this.simpleListItem3.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem3.Name = "simpleListItem3";
            this.simpleListItem3.ResultText = "Result";
            this.simpleListItem3.Size = new System.Drawing.Size(450, 32);
            this.simpleListItem3.TabIndex = 0;
            // 
            // simpleListItem2
            // 
            this.simpleListItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem2.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem2.Checked = false;
            this.simpleListItem2.DescriptionText = "Description";
            this.simpleListItem2.Location = new System.Drawing.Point(0, 0);
            this.simpleListItem2.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem2.Name = "simpleListItem2";
            this.simpleListItem2.ResultText = "Result";
            this.simpleListItem2.Size = new System.Drawing.Size(450, 32);
            this.simpleListItem2.TabIndex = 0;
            // 
            // simpleListItem1
            // 
            this.simpleListItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem1.BottomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.simpleListItem1.Checked = false;
            this.simpleListItem1.DescriptionText = "Description";
            this.simpleListItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleListItem1.Margin = new System.Windows.Forms.Padding(0);
            this.simpleListItem1.Name = "simpleListItem1";
            this.simpleListItem1.ResultText = "Result";
            this.simpleListItem1.Size = new System.Drawing.Size(450, 32);
            this.simpleListItem1.TabIndex = 0;
            // 
            // RepairInvoiceSoftwareFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::Fiscal.Repair.Properties.Resources.一键修复bg_n;
            this.ClientSize = new System.Drawing.Size(1122, 540);
            this.Controls.Add(this.btnkp3Download);
            this.Controls.Add(this.fullInstallBtn);
            this.Controls.Add(this.upgradeInstallBtn);
            this.Controls.Add(this.simpleListItem14);
            this.Controls.Add(this.simpleListItem13);
            this.Controls.Add(this.simpleListItem12);
            this.Controls.Add(this.simpleListItem11);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.refreshBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.simpleListItem10);
            this.Controls.Add(this.simpleListItem9);
            this.Controls.Add(this.simpleListItem8);
            this.Controls.Add(this.simpleListItem7);
            this.Controls.Add(this.simpleListItem6);
            this.Controls.Add(this.listHeaderItem1);
            this.Controls.Add(this.detectDateLbl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.processBallBox);
            this.Controls.Add(this.oneKeyRepairBtn);
            this.Name = "RepairInvoiceSoftwareFrm";
            this.Text = "RepairInvoiceSoftwareFrm";
            this.Load += new System.EventHandler(this.RepairInvoiceSoftwareFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.refreshBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processBallBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button oneKeyRepairBtn;
        private System.Windows.Forms.PictureBox processBallBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label detectDateLbl;
        private SimpleListItem simpleListItem1;
        private SimpleListItem simpleListItem2;
        private SimpleListItem simpleListItem3;
        private SimpleListItem simpleListItem4;
        private SimpleListItem simpleListItem5;
        private ListHeaderItem listHeaderItem1;
        private SimpleListItem simpleListItem6;
        private SimpleListItem simpleListItem7;
        private SimpleListItem simpleListItem8;
        private SimpleListItem simpleListItem9;
        private SimpleListItem simpleListItem10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox refreshBtn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private SimpleListItem simpleListItem11;
        private SimpleListItem simpleListItem12;
        private SimpleListItem simpleListItem13;
        private SimpleListItem simpleListItem14;
        private Sunny.UI.UIButton upgradeInstallBtn;
        private Sunny.UI.UIButton fullInstallBtn;
        private Sunny.UI.UIButton btnkp3Download;
    }
}
