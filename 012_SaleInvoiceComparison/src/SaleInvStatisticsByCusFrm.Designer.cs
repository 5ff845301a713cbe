namespace SaleInvoiceComparison
{
    partial class SaleInvStatisticsByCusFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.invMainInfoDgView = new System.Windows.Forms.DataGridView();
            this.summaryDataDsp = new System.Windows.Forms.StatusStrip();
            this.sumDataLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.blankLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.firstPageBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.prevPageBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.nextPageBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.lastPageBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.pageInfoLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.queryConditionPanel = new CustomerMadeControls.CustomerPanel();
            this.invoiceKindComboBox = new System.Windows.Forms.ComboBox();
            this.exportBtn = new System.Windows.Forms.Button();
            this.queryBtn = new System.Windows.Forms.Button();
            this.invoiceCodeTxtBox = new System.Windows.Forms.TextBox();
            this.purchaserTaxNumTxtBox = new System.Windows.Forms.TextBox();
            this.purchaserNameTxtBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.invoiceNumToTxtBox = new System.Windows.Forms.TextBox();
            this.invoiceNumFromTxtBox = new System.Windows.Forms.TextBox();
            this.dateToPicker = new System.Windows.Forms.DateTimePicker();
            this.dateFromPicker = new System.Windows.Forms.DateTimePicker();
            this.invoiceKindChkBox = new System.Windows.Forms.CheckBox();
            this.invoiceCodeChkBox = new System.Windows.Forms.CheckBox();
            this.purchaserTaxNumChkBox = new System.Windows.Forms.CheckBox();
            this.purchaserNameChkBox = new System.Windows.Forms.CheckBox();
            this.invoiceNumChkBox = new System.Windows.Forms.CheckBox();
            this.invoiceDateChkBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mainGfmcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainGfshColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainFpzsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainKpjeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainKpseColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainJshjColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.invMainInfoDgView)).BeginInit();
            this.summaryDataDsp.SuspendLayout();
            this.queryConditionPanel.MainPanel.SuspendLayout();
            this.queryConditionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // invMainInfoDgView
            // 
            this.invMainInfoDgView.AllowUserToAddRows = false;
            this.invMainInfoDgView.AllowUserToDeleteRows = false;
            this.invMainInfoDgView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.invMainInfoDgView.BackgroundColor = System.Drawing.Color.White;
            this.invMainInfoDgView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.invMainInfoDgView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.invMainInfoDgView.ColumnHeadersHeight = 25;
            this.invMainInfoDgView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mainGfmcColumn,
            this.mainGfshColumn,
            this.mainFpzsColumn,
            this.mainKpjeColumn,
            this.mainKpseColumn,
            this.mainJshjColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(31, 31, 31);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.invMainInfoDgView.DefaultCellStyle = dataGridViewCellStyle2;
            this.invMainInfoDgView.EnableHeadersVisualStyles = false;
            this.invMainInfoDgView.GridColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.invMainInfoDgView.Location = new System.Drawing.Point(0, 144);
            this.invMainInfoDgView.Margin = new System.Windows.Forms.Padding(0);
            this.invMainInfoDgView.MultiSelect = false;
            this.invMainInfoDgView.Name = "invMainInfoDgView";
            this.invMainInfoDgView.ReadOnly = true;
            this.invMainInfoDgView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.invMainInfoDgView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.invMainInfoDgView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.invMainInfoDgView.RowTemplate.Height = 23;
            this.invMainInfoDgView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.invMainInfoDgView.Size = new System.Drawing.Size(1044, 352);
            this.invMainInfoDgView.TabIndex = 1;
            this.invMainInfoDgView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.commonDgView_RowStateChanged);
            this.invMainInfoDgView.Paint += new System.Windows.Forms.PaintEventHandler(this.commonDgView_Paint);
            // 
            // summaryDataDsp
            // 
            this.summaryDataDsp.AutoSize = false;
            this.summaryDataDsp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sumDataLbl,
            this.blankLbl,
            this.firstPageBtn,
            this.prevPageBtn,
            this.nextPageBtn,
            this.lastPageBtn,
            this.pageInfoLbl});
            this.summaryDataDsp.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.summaryDataDsp.Location = new System.Drawing.Point(0, 500);
            this.summaryDataDsp.Name = "summaryDataDsp";
            this.summaryDataDsp.ShowItemToolTips = true;
            this.summaryDataDsp.Size = new System.Drawing.Size(1044, 25);
            this.summaryDataDsp.SizingGrip = false;
            this.summaryDataDsp.Stretch = false;
            this.summaryDataDsp.TabIndex = 2;
            // 
            // sumDataLbl
            // 
            this.sumDataLbl.BackColor = System.Drawing.Color.Transparent;
            this.sumDataLbl.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.sumDataLbl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sumDataLbl.Name = "sumDataLbl";
            this.sumDataLbl.Size = new System.Drawing.Size(757, 17);
            this.sumDataLbl.Text = "客户总数：{sumCus}        发票数：{sumCnt}        总金额：{sumAmount}         总税额：{sumTax}        价税合计：{sumAmountAndTax}";
            // 
            // blankLbl
            // 
            this.blankLbl.BackColor = System.Drawing.Color.Transparent;
            this.blankLbl.Name = "blankLbl";
            this.blankLbl.Size = new System.Drawing.Size(48, 17);
            this.blankLbl.Text = "          ";
            // 
            // firstPageBtn
            // 
            this.firstPageBtn.BackColor = System.Drawing.Color.Transparent;
            this.firstPageBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.firstPageBtn.Enabled = false;
            this.firstPageBtn.Name = "firstPageBtn";
            this.firstPageBtn.Size = new System.Drawing.Size(32, 17);
            this.firstPageBtn.Text = "◀◀";
            this.firstPageBtn.ToolTipText = "首页";
            this.firstPageBtn.Click += new System.EventHandler(this.firstPageBtn_Click);
            // 
            // prevPageBtn
            // 
            this.prevPageBtn.BackColor = System.Drawing.Color.Transparent;
            this.prevPageBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.prevPageBtn.Enabled = false;
            this.prevPageBtn.Name = "prevPageBtn";
            this.prevPageBtn.Size = new System.Drawing.Size(28, 17);
            this.prevPageBtn.Text = " ◀ ";
            this.prevPageBtn.ToolTipText = "上一页";
            this.prevPageBtn.Click += new System.EventHandler(this.prevPageBtn_Click);
            // 
            // nextPageBtn
            // 
            this.nextPageBtn.BackColor = System.Drawing.Color.Transparent;
            this.nextPageBtn.Enabled = false;
            this.nextPageBtn.Name = "nextPageBtn";
            this.nextPageBtn.Size = new System.Drawing.Size(28, 17);
            this.nextPageBtn.Text = " ▶ ";
            this.nextPageBtn.ToolTipText = "下一页";
            this.nextPageBtn.Click += new System.EventHandler(this.nextPageBtn_Click);
            // 
            // lastPageBtn
            // 
            this.lastPageBtn.BackColor = System.Drawing.Color.Transparent;
            this.lastPageBtn.Enabled = false;
            this.lastPageBtn.Name = "lastPageBtn";
            this.lastPageBtn.Size = new System.Drawing.Size(32, 17);
            this.lastPageBtn.Text = "▶▶";
            this.lastPageBtn.ToolTipText = "尾页";
            this.lastPageBtn.Click += new System.EventHandler(this.lastPageBtn_Click);
            // 
            // pageInfoLbl
            // 
            this.pageInfoLbl.BackColor = System.Drawing.Color.Transparent;
            this.pageInfoLbl.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.pageInfoLbl.Name = "pageInfoLbl";
            this.pageInfoLbl.Size = new System.Drawing.Size(56, 17);
            this.pageInfoLbl.Text = "page/all";
            // 
            // queryConditionPanel
            // 
            this.queryConditionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.queryConditionPanel.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.queryConditionPanel.HeaderComment = "默认显示当前年份数据";
            this.queryConditionPanel.HeaderTitle = "查询条件";
            this.queryConditionPanel.Location = new System.Drawing.Point(0, 0);
            // 
            // queryConditionPanel.MainPanel
            // 
            this.queryConditionPanel.MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.queryConditionPanel.MainPanel.BackColor = System.Drawing.Color.White;
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceKindComboBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.exportBtn);
            this.queryConditionPanel.MainPanel.Controls.Add(this.queryBtn);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceCodeTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.purchaserTaxNumTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.purchaserNameTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label4);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceNumToTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceNumFromTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.dateToPicker);
            this.queryConditionPanel.MainPanel.Controls.Add(this.dateFromPicker);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceKindChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceCodeChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.purchaserTaxNumChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.purchaserNameChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceNumChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceDateChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label1);
            this.queryConditionPanel.MainPanel.Location = new System.Drawing.Point(0, 29);
            this.queryConditionPanel.MainPanel.Name = "MainPanel";
            this.queryConditionPanel.MainPanel.Size = new System.Drawing.Size(1040, 110);
            this.queryConditionPanel.MainPanel.TabIndex = 1;
            this.queryConditionPanel.Margin = new System.Windows.Forms.Padding(0);
            this.queryConditionPanel.MinimumSize = new System.Drawing.Size(880, 135);
            this.queryConditionPanel.Name = "queryConditionPanel";
            this.queryConditionPanel.Size = new System.Drawing.Size(1040, 139);
            this.queryConditionPanel.TabIndex = 0;
            // 
            // invoiceKindComboBox
            // 
            this.invoiceKindComboBox.DisplayMember = "value";
            this.invoiceKindComboBox.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.invoiceKindComboBox.FormattingEnabled = true;
            this.invoiceKindComboBox.Location = new System.Drawing.Point(558, 37);
            this.invoiceKindComboBox.Name = "invoiceKindComboBox";
            this.invoiceKindComboBox.Size = new System.Drawing.Size(132, 17);
            this.invoiceKindComboBox.TabIndex = 38;
            this.invoiceKindComboBox.ValueMember = "key";
            // 
            // exportBtn
            // 
            this.exportBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.exportBtn.BackColor = System.Drawing.Color.FromArgb(72, 159, 34);
            this.exportBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportBtn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.exportBtn.ForeColor = System.Drawing.Color.White;
            this.exportBtn.Location = new System.Drawing.Point(954, 76);
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.Size = new System.Drawing.Size(75, 23);
            this.exportBtn.TabIndex = 37;
            this.exportBtn.Text = "导  出";
            this.exportBtn.UseVisualStyleBackColor = false;
            this.exportBtn.Click += new System.EventHandler(this.exportBtn_Click);
            // 
            // queryBtn
            // 
            this.queryBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.queryBtn.BackColor = System.Drawing.Color.FromArgb(72, 159, 34);
            this.queryBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.queryBtn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.queryBtn.ForeColor = System.Drawing.Color.White;
            this.queryBtn.Location = new System.Drawing.Point(869, 76);
            this.queryBtn.Name = "queryBtn";
            this.queryBtn.Size = new System.Drawing.Size(75, 23);
            this.queryBtn.TabIndex = 36;
            this.queryBtn.Text = "查  询";
            this.queryBtn.UseVisualStyleBackColor = false;
            this.queryBtn.Click += new System.EventHandler(this.queryBtn_Click);
            // 
            // invoiceCodeTxtBox
            // 
            this.invoiceCodeTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.invoiceCodeTxtBox.Location = new System.Drawing.Point(329, 37);
            this.invoiceCodeTxtBox.Name = "invoiceCodeTxtBox";
            this.invoiceCodeTxtBox.Size = new System.Drawing.Size(132, 19);
            this.invoiceCodeTxtBox.TabIndex = 29;
            // 
            // purchaserTaxNumTxtBox
            // 
            this.purchaserTaxNumTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.purchaserTaxNumTxtBox.Location = new System.Drawing.Point(558, 12);
            this.purchaserTaxNumTxtBox.Name = "purchaserTaxNumTxtBox";
            this.purchaserTaxNumTxtBox.Size = new System.Drawing.Size(132, 19);
            this.purchaserTaxNumTxtBox.TabIndex = 28;
            // 
            // purchaserNameTxtBox
            // 
            this.purchaserNameTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.purchaserNameTxtBox.Location = new System.Drawing.Point(329, 10);
            this.purchaserNameTxtBox.Name = "purchaserNameTxtBox";
            this.purchaserNameTxtBox.Size = new System.Drawing.Size(132, 19);
            this.purchaserNameTxtBox.TabIndex = 27;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(156, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 26;
            this.label4.Text = "至";
            // 
            // invoiceNumToTxtBox
            // 
            this.invoiceNumToTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.invoiceNumToTxtBox.Location = new System.Drawing.Point(171, 36);
            this.invoiceNumToTxtBox.Name = "invoiceNumToTxtBox";
            this.invoiceNumToTxtBox.Size = new System.Drawing.Size(74, 19);
            this.invoiceNumToTxtBox.TabIndex = 25;
            this.invoiceNumToTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.invoiceNumFromTxtBox_KeyPress);
            // 
            // invoiceNumFromTxtBox
            // 
            this.invoiceNumFromTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.invoiceNumFromTxtBox.Location = new System.Drawing.Point(82, 36);
            this.invoiceNumFromTxtBox.Name = "invoiceNumFromTxtBox";
            this.invoiceNumFromTxtBox.Size = new System.Drawing.Size(74, 19);
            this.invoiceNumFromTxtBox.TabIndex = 24;
            this.invoiceNumFromTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.invoiceNumFromTxtBox_KeyPress);
            // 
            // dateToPicker
            // 
            this.dateToPicker.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dateToPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateToPicker.Location = new System.Drawing.Point(171, 9);
            this.dateToPicker.Name = "dateToPicker";
            this.dateToPicker.Size = new System.Drawing.Size(74, 19);
            this.dateToPicker.TabIndex = 16;
            this.dateToPicker.ValueChanged += new System.EventHandler(this.dateToPicker_ValueChanged);
            // 
            // dateFromPicker
            // 
            this.dateFromPicker.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dateFromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateFromPicker.Location = new System.Drawing.Point(82, 9);
            this.dateFromPicker.Name = "dateFromPicker";
            this.dateFromPicker.Size = new System.Drawing.Size(74, 19);
            this.dateFromPicker.TabIndex = 15;
            this.dateFromPicker.ValueChanged += new System.EventHandler(this.dateFromPicker_ValueChanged);
            // 
            // invoiceKindChkBox
            // 
            this.invoiceKindChkBox.AutoSize = true;
            this.invoiceKindChkBox.BackColor = System.Drawing.Color.Transparent;
            this.invoiceKindChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.invoiceKindChkBox.FlatAppearance.BorderSize = 2;
            this.invoiceKindChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.invoiceKindChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.invoiceKindChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.invoiceKindChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.invoiceKindChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.invoiceKindChkBox.Location = new System.Drawing.Point(489, 38);
            this.invoiceKindChkBox.Name = "invoiceKindChkBox";
            this.invoiceKindChkBox.Size = new System.Drawing.Size(69, 16);
            this.invoiceKindChkBox.TabIndex = 11;
            this.invoiceKindChkBox.Text = "发票种类";
            this.invoiceKindChkBox.UseVisualStyleBackColor = false;
            // 
            // invoiceCodeChkBox
            // 
            this.invoiceCodeChkBox.AutoSize = true;
            this.invoiceCodeChkBox.BackColor = System.Drawing.Color.Transparent;
            this.invoiceCodeChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.invoiceCodeChkBox.FlatAppearance.BorderSize = 2;
            this.invoiceCodeChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.invoiceCodeChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.invoiceCodeChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.invoiceCodeChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.invoiceCodeChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.invoiceCodeChkBox.Location = new System.Drawing.Point(261, 37);
            this.invoiceCodeChkBox.Name = "invoiceCodeChkBox";
            this.invoiceCodeChkBox.Size = new System.Drawing.Size(69, 16);
            this.invoiceCodeChkBox.TabIndex = 6;
            this.invoiceCodeChkBox.Text = "发票代码";
            this.invoiceCodeChkBox.UseVisualStyleBackColor = false;
            // 
            // purchaserTaxNumChkBox
            // 
            this.purchaserTaxNumChkBox.AutoSize = true;
            this.purchaserTaxNumChkBox.BackColor = System.Drawing.Color.Transparent;
            this.purchaserTaxNumChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.purchaserTaxNumChkBox.FlatAppearance.BorderSize = 2;
            this.purchaserTaxNumChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.purchaserTaxNumChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.purchaserTaxNumChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.purchaserTaxNumChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.purchaserTaxNumChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.purchaserTaxNumChkBox.Location = new System.Drawing.Point(490, 12);
            this.purchaserTaxNumChkBox.Name = "purchaserTaxNumChkBox";
            this.purchaserTaxNumChkBox.Size = new System.Drawing.Size(69, 16);
            this.purchaserTaxNumChkBox.TabIndex = 5;
            this.purchaserTaxNumChkBox.Text = "购方税号";
            this.purchaserTaxNumChkBox.UseVisualStyleBackColor = false;
            // 
            // purchaserNameChkBox
            // 
            this.purchaserNameChkBox.AutoSize = true;
            this.purchaserNameChkBox.BackColor = System.Drawing.Color.Transparent;
            this.purchaserNameChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.purchaserNameChkBox.FlatAppearance.BorderSize = 2;
            this.purchaserNameChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.purchaserNameChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.purchaserNameChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.purchaserNameChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.purchaserNameChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.purchaserNameChkBox.Location = new System.Drawing.Point(261, 11);
            this.purchaserNameChkBox.Name = "purchaserNameChkBox";
            this.purchaserNameChkBox.Size = new System.Drawing.Size(69, 16);
            this.purchaserNameChkBox.TabIndex = 4;
            this.purchaserNameChkBox.Text = "购方名称";
            this.purchaserNameChkBox.UseVisualStyleBackColor = false;
            // 
            // invoiceNumChkBox
            // 
            this.invoiceNumChkBox.AutoSize = true;
            this.invoiceNumChkBox.BackColor = System.Drawing.Color.Transparent;
            this.invoiceNumChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.invoiceNumChkBox.FlatAppearance.BorderSize = 2;
            this.invoiceNumChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.invoiceNumChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.invoiceNumChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.invoiceNumChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.invoiceNumChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.invoiceNumChkBox.Location = new System.Drawing.Point(13, 36);
            this.invoiceNumChkBox.Name = "invoiceNumChkBox";
            this.invoiceNumChkBox.Size = new System.Drawing.Size(69, 16);
            this.invoiceNumChkBox.TabIndex = 3;
            this.invoiceNumChkBox.Text = "发票号码";
            this.invoiceNumChkBox.UseVisualStyleBackColor = false;
            // 
            // invoiceDateChkBox
            // 
            this.invoiceDateChkBox.AutoSize = true;
            this.invoiceDateChkBox.BackColor = System.Drawing.Color.Transparent;
            this.invoiceDateChkBox.Checked = true;
            this.invoiceDateChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.invoiceDateChkBox.Enabled = false;
            this.invoiceDateChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.invoiceDateChkBox.FlatAppearance.BorderSize = 2;
            this.invoiceDateChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.invoiceDateChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.invoiceDateChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.invoiceDateChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.invoiceDateChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.invoiceDateChkBox.Location = new System.Drawing.Point(13, 10);
            this.invoiceDateChkBox.Name = "invoiceDateChkBox";
            this.invoiceDateChkBox.Size = new System.Drawing.Size(70, 16);
            this.invoiceDateChkBox.TabIndex = 0;
            this.invoiceDateChkBox.Text = "开票日期";
            this.invoiceDateChkBox.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(156, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "至";
            // 
            // mainGfmcColumn
            // 
            this.mainGfmcColumn.DataPropertyName = "gfmc";
            this.mainGfmcColumn.HeaderText = "购方名称";
            this.mainGfmcColumn.Name = "mainGfmcColumn";
            this.mainGfmcColumn.ReadOnly = true;
            this.mainGfmcColumn.Width = 77;
            // 
            // mainGfshColumn
            // 
            this.mainGfshColumn.DataPropertyName = "gfsh";
            this.mainGfshColumn.HeaderText = "购方税号";
            this.mainGfshColumn.Name = "mainGfshColumn";
            this.mainGfshColumn.ReadOnly = true;
            this.mainGfshColumn.Width = 77;
            // 
            // mainFpzsColumn
            // 
            this.mainFpzsColumn.DataPropertyName = "fpzs";
            this.mainFpzsColumn.HeaderText = "发票总数";
            this.mainFpzsColumn.Name = "mainFpzsColumn";
            this.mainFpzsColumn.ReadOnly = true;
            this.mainFpzsColumn.Width = 77;
            // 
            // mainKpjeColumn
            // 
            this.mainKpjeColumn.DataPropertyName = "kpje";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0";
            this.mainKpjeColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.mainKpjeColumn.HeaderText = "总金额";
            this.mainKpjeColumn.Name = "mainKpjeColumn";
            this.mainKpjeColumn.ReadOnly = true;
            this.mainKpjeColumn.Width = 65;
            // 
            // mainKpseColumn
            // 
            this.mainKpseColumn.DataPropertyName = "kpse";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.mainKpseColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.mainKpseColumn.HeaderText = "总税额";
            this.mainKpseColumn.Name = "mainKpseColumn";
            this.mainKpseColumn.ReadOnly = true;
            this.mainKpseColumn.Width = 65;
            // 
            // mainJshjColumn
            // 
            this.mainJshjColumn.DataPropertyName = "jshj";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            this.mainJshjColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.mainJshjColumn.HeaderText = "价税合计";
            this.mainJshjColumn.Name = "mainJshjColumn";
            this.mainJshjColumn.ReadOnly = true;
            this.mainJshjColumn.Width = 77;
            // 
            // SaleInvStatisticsByCusFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ClientSize = new System.Drawing.Size(1044, 525);
            this.Controls.Add(this.summaryDataDsp);
            this.Controls.Add(this.invMainInfoDgView);
            this.Controls.Add(this.queryConditionPanel);
            this.ForeColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(884, 500);
            this.Name = "SaleInvStatisticsByCusFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SubMainContentWidget";
            this.Load += new System.EventHandler(this.SaleInvStatisticsByCusFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.invMainInfoDgView)).EndInit();
            this.summaryDataDsp.ResumeLayout(false);
            this.summaryDataDsp.PerformLayout();
            this.queryConditionPanel.MainPanel.ResumeLayout(false);
            this.queryConditionPanel.MainPanel.PerformLayout();
            this.queryConditionPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CustomerMadeControls.CustomerPanel queryConditionPanel;
        private System.Windows.Forms.CheckBox invoiceDateChkBox;
        private System.Windows.Forms.CheckBox invoiceNumChkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox invoiceNumToTxtBox;
        private System.Windows.Forms.TextBox invoiceNumFromTxtBox;
        private System.Windows.Forms.DateTimePicker dateToPicker;
        private System.Windows.Forms.DateTimePicker dateFromPicker;
        private System.Windows.Forms.CheckBox invoiceKindChkBox;
        private System.Windows.Forms.CheckBox invoiceCodeChkBox;
        private System.Windows.Forms.CheckBox purchaserTaxNumChkBox;
        private System.Windows.Forms.CheckBox purchaserNameChkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox purchaserTaxNumTxtBox;
        private System.Windows.Forms.TextBox purchaserNameTxtBox;
        private System.Windows.Forms.TextBox invoiceCodeTxtBox;
        private System.Windows.Forms.Button exportBtn;
        private System.Windows.Forms.Button queryBtn;
        private System.Windows.Forms.DataGridView invMainInfoDgView;
        private System.Windows.Forms.ComboBox invoiceKindComboBox;
        private System.Windows.Forms.StatusStrip summaryDataDsp;
        private System.Windows.Forms.ToolStripStatusLabel sumDataLbl;
        private System.Windows.Forms.ToolStripStatusLabel blankLbl;
        private System.Windows.Forms.ToolStripStatusLabel firstPageBtn;
        private System.Windows.Forms.ToolStripStatusLabel prevPageBtn;
        private System.Windows.Forms.ToolStripStatusLabel nextPageBtn;
        private System.Windows.Forms.ToolStripStatusLabel lastPageBtn;
        private System.Windows.Forms.ToolStripStatusLabel pageInfoLbl;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGfmcColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGfshColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainFpzsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainKpjeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainKpseColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainJshjColumn;
    }
}
