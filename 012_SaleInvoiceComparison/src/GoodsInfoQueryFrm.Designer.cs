namespace SaleInvoiceComparison
{
    partial class GoodsInfoQueryFrm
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.summaryDataDsp = new System.Windows.Forms.StatusStrip();
            this.sumDataLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.blankLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.firstPageBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.prevPageBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.nextPageBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.lastPageBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.pageInfoLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.invGoodsInfoDgView = new System.Windows.Forms.DataGridView();
            this.queryConditionPanel = new CustomerMadeControls.CustomerPanel();
            this.specificTypeTxtBox = new System.Windows.Forms.TextBox();
            this.specificTypeChkBox = new System.Windows.Forms.CheckBox();
            this.withoutDetailListChkBox = new System.Windows.Forms.CheckBox();
            this.invoiceFlagComboBox = new System.Windows.Forms.ComboBox();
            this.invoiceKindComboBox = new System.Windows.Forms.ComboBox();
            this.exportBtn = new System.Windows.Forms.Button();
            this.queryBtn = new System.Windows.Forms.Button();
            this.mainGoodsTxtBox = new System.Windows.Forms.TextBox();
            this.invoiceCodeTxtBox = new System.Windows.Forms.TextBox();
            this.purchaserTaxNumTxtBox = new System.Windows.Forms.TextBox();
            this.purchaserNameTxtBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.invoiceNumToTxtBox = new System.Windows.Forms.TextBox();
            this.invoiceNumFromTxtBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.taxAmountToTxtBox = new CustomerMadeControls.NumberTextBox();
            this.taxAmountFromTxtBox = new CustomerMadeControls.NumberTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.amountToTxtBox = new CustomerMadeControls.NumberTextBox();
            this.amountFromTxtBox = new CustomerMadeControls.NumberTextBox();
            this.dateToPicker = new System.Windows.Forms.DateTimePicker();
            this.dateFromPicker = new System.Windows.Forms.DateTimePicker();
            this.invoiceFlagChkBox = new System.Windows.Forms.CheckBox();
            this.invoiceKindChkBox = new System.Windows.Forms.CheckBox();
            this.goodsNameChkBox = new System.Windows.Forms.CheckBox();
            this.withoutObsoleteChkBox = new System.Windows.Forms.CheckBox();
            this.invoiceCodeChkBox = new System.Windows.Forms.CheckBox();
            this.purchaserTaxNumChkBox = new System.Windows.Forms.CheckBox();
            this.purchaserNameChkBox = new System.Windows.Forms.CheckBox();
            this.invoiceNumChkBox = new System.Windows.Forms.CheckBox();
            this.taxAmountChkBox = new System.Windows.Forms.CheckBox();
            this.amountChkBox = new System.Windows.Forms.CheckBox();
            this.invoiceDateChkBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.goodsIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsSpmcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsGgxhColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsJldwColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsDjColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsHsdjColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsSlColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsJeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsHsjeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsSlvColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsSeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsGfmcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsGfshColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsFplxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.goodsFpdmColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsFphmColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.invGoodsInfoDgView)).BeginInit();
            this.queryConditionPanel.MainPanel.SuspendLayout();
            this.queryConditionPanel.SuspendLayout();
            this.SuspendLayout();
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
            this.summaryDataDsp.Location = new System.Drawing.Point(0, 475);
            this.summaryDataDsp.Name = "summaryDataDsp";
            this.summaryDataDsp.ShowItemToolTips = true;
            this.summaryDataDsp.Size = new System.Drawing.Size(884, 25);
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
            this.sumDataLbl.Size = new System.Drawing.Size(604, 17);
            this.sumDataLbl.Text = "总计{sumCnt} 条        总金额：{sumAmount}         总税额：{sumTax}        价税合计：{sumAmountAndTax}";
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
            // invGoodsInfoDgView
            // 
            this.invGoodsInfoDgView.AllowUserToAddRows = false;
            this.invGoodsInfoDgView.AllowUserToDeleteRows = false;
            this.invGoodsInfoDgView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.invGoodsInfoDgView.BackgroundColor = System.Drawing.Color.White;
            this.invGoodsInfoDgView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.invGoodsInfoDgView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.invGoodsInfoDgView.ColumnHeadersHeight = 25;
            this.invGoodsInfoDgView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.goodsIdColumn,
            this.goodsSpmcColumn,
            this.goodsGgxhColumn,
            this.goodsJldwColumn,
            this.goodsDjColumn,
            this.goodsHsdjColumn,
            this.goodsSlColumn,
            this.goodsJeColumn,
            this.goodsHsjeColumn,
            this.goodsSlvColumn,
            this.goodsSeColumn,
            this.goodsGfmcColumn,
            this.goodsGfshColumn,
            this.goodsFplxColumn,
            this.goodsFpdmColumn,
            this.goodsFphmColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(31, 31, 31);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.invGoodsInfoDgView.DefaultCellStyle = dataGridViewCellStyle2;
            this.invGoodsInfoDgView.EnableHeadersVisualStyles = false;
            this.invGoodsInfoDgView.GridColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.invGoodsInfoDgView.Location = new System.Drawing.Point(0, 142);
            this.invGoodsInfoDgView.MultiSelect = false;
            this.invGoodsInfoDgView.Name = "invGoodsInfoDgView";
            this.invGoodsInfoDgView.ReadOnly = true;
            this.invGoodsInfoDgView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.invGoodsInfoDgView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.invGoodsInfoDgView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.invGoodsInfoDgView.RowTemplate.Height = 23;
            this.invGoodsInfoDgView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.invGoodsInfoDgView.Size = new System.Drawing.Size(884, 330);
            this.invGoodsInfoDgView.TabIndex = 3;
            this.invGoodsInfoDgView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.commonDgView_RowStateChanged);
            this.invGoodsInfoDgView.Paint += new System.Windows.Forms.PaintEventHandler(this.commonDgView_Paint);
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
            this.queryConditionPanel.MainPanel.Controls.Add(this.specificTypeTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.specificTypeChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.withoutDetailListChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceFlagComboBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceKindComboBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.exportBtn);
            this.queryConditionPanel.MainPanel.Controls.Add(this.queryBtn);
            this.queryConditionPanel.MainPanel.Controls.Add(this.mainGoodsTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceCodeTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.purchaserTaxNumTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.purchaserNameTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label4);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceNumToTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceNumFromTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label3);
            this.queryConditionPanel.MainPanel.Controls.Add(this.taxAmountToTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.taxAmountFromTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label2);
            this.queryConditionPanel.MainPanel.Controls.Add(this.amountToTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.amountFromTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.dateToPicker);
            this.queryConditionPanel.MainPanel.Controls.Add(this.dateFromPicker);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceFlagChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceKindChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.goodsNameChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.withoutObsoleteChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceCodeChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.purchaserTaxNumChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.purchaserNameChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceNumChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.taxAmountChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.amountChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceDateChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label1);
            this.queryConditionPanel.MainPanel.Location = new System.Drawing.Point(0, 29);
            this.queryConditionPanel.MainPanel.Name = "MainPanel";
            this.queryConditionPanel.MainPanel.Size = new System.Drawing.Size(880, 110);
            this.queryConditionPanel.MainPanel.TabIndex = 1;
            this.queryConditionPanel.Margin = new System.Windows.Forms.Padding(0);
            this.queryConditionPanel.MinimumSize = new System.Drawing.Size(880, 135);
            this.queryConditionPanel.Name = "queryConditionPanel";
            this.queryConditionPanel.Size = new System.Drawing.Size(880, 139);
            this.queryConditionPanel.TabIndex = 0;
            // 
            // specificTypeTxtBox
            // 
            this.specificTypeTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.specificTypeTxtBox.Location = new System.Drawing.Point(661, 10);
            this.specificTypeTxtBox.Name = "specificTypeTxtBox";
            this.specificTypeTxtBox.Size = new System.Drawing.Size(74, 19);
            this.specificTypeTxtBox.TabIndex = 43;
            // 
            // specificTypeChkBox
            // 
            this.specificTypeChkBox.AutoSize = true;
            this.specificTypeChkBox.BackColor = System.Drawing.Color.Transparent;
            this.specificTypeChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.specificTypeChkBox.FlatAppearance.BorderSize = 2;
            this.specificTypeChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.specificTypeChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.specificTypeChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.specificTypeChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.specificTypeChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.specificTypeChkBox.Location = new System.Drawing.Point(593, 10);
            this.specificTypeChkBox.Name = "specificTypeChkBox";
            this.specificTypeChkBox.Size = new System.Drawing.Size(69, 16);
            this.specificTypeChkBox.TabIndex = 42;
            this.specificTypeChkBox.Text = "规格型号";
            this.specificTypeChkBox.UseVisualStyleBackColor = false;
            // 
            // withoutDetailListChkBox
            // 
            this.withoutDetailListChkBox.AutoSize = true;
            this.withoutDetailListChkBox.BackColor = System.Drawing.Color.Transparent;
            this.withoutDetailListChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.withoutDetailListChkBox.FlatAppearance.BorderSize = 2;
            this.withoutDetailListChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.withoutDetailListChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.withoutDetailListChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.withoutDetailListChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.withoutDetailListChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.withoutDetailListChkBox.Location = new System.Drawing.Point(425, 60);
            this.withoutDetailListChkBox.Name = "withoutDetailListChkBox";
            this.withoutDetailListChkBox.Size = new System.Drawing.Size(69, 16);
            this.withoutDetailListChkBox.TabIndex = 41;
            this.withoutDetailListChkBox.Text = "不含清单";
            this.withoutDetailListChkBox.UseVisualStyleBackColor = false;
            // 
            // invoiceFlagComboBox
            // 
            this.invoiceFlagComboBox.DisplayMember = "value";
            this.invoiceFlagComboBox.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.invoiceFlagComboBox.FormattingEnabled = true;
            this.invoiceFlagComboBox.Location = new System.Drawing.Point(661, 35);
            this.invoiceFlagComboBox.Name = "invoiceFlagComboBox";
            this.invoiceFlagComboBox.Size = new System.Drawing.Size(74, 17);
            this.invoiceFlagComboBox.TabIndex = 40;
            this.invoiceFlagComboBox.Tag = "SpecialProcess";
            this.invoiceFlagComboBox.ValueMember = "key";
            // 
            // invoiceKindComboBox
            // 
            this.invoiceKindComboBox.DisplayMember = "value";
            this.invoiceKindComboBox.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.invoiceKindComboBox.FormattingEnabled = true;
            this.invoiceKindComboBox.Location = new System.Drawing.Point(330, 9);
            this.invoiceKindComboBox.Name = "invoiceKindComboBox";
            this.invoiceKindComboBox.Size = new System.Drawing.Size(74, 17);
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
            this.exportBtn.Location = new System.Drawing.Point(794, 76);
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
            this.queryBtn.Location = new System.Drawing.Point(709, 76);
            this.queryBtn.Name = "queryBtn";
            this.queryBtn.Size = new System.Drawing.Size(75, 23);
            this.queryBtn.TabIndex = 36;
            this.queryBtn.Text = "查  询";
            this.queryBtn.UseVisualStyleBackColor = false;
            this.queryBtn.Click += new System.EventHandler(this.queryBtn_Click);
            // 
            // mainGoodsTxtBox
            // 
            this.mainGoodsTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.mainGoodsTxtBox.Location = new System.Drawing.Point(494, 9);
            this.mainGoodsTxtBox.Name = "mainGoodsTxtBox";
            this.mainGoodsTxtBox.Size = new System.Drawing.Size(74, 19);
            this.mainGoodsTxtBox.TabIndex = 32;
            // 
            // invoiceCodeTxtBox
            // 
            this.invoiceCodeTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.invoiceCodeTxtBox.Location = new System.Drawing.Point(329, 60);
            this.invoiceCodeTxtBox.Name = "invoiceCodeTxtBox";
            this.invoiceCodeTxtBox.Size = new System.Drawing.Size(74, 19);
            this.invoiceCodeTxtBox.TabIndex = 29;
            // 
            // purchaserTaxNumTxtBox
            // 
            this.purchaserTaxNumTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.purchaserTaxNumTxtBox.Location = new System.Drawing.Point(329, 35);
            this.purchaserTaxNumTxtBox.Name = "purchaserTaxNumTxtBox";
            this.purchaserTaxNumTxtBox.Size = new System.Drawing.Size(74, 19);
            this.purchaserTaxNumTxtBox.TabIndex = 28;
            // 
            // purchaserNameTxtBox
            // 
            this.purchaserNameTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.purchaserNameTxtBox.Location = new System.Drawing.Point(493, 34);
            this.purchaserNameTxtBox.Name = "purchaserNameTxtBox";
            this.purchaserNameTxtBox.Size = new System.Drawing.Size(74, 19);
            this.purchaserNameTxtBox.TabIndex = 27;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(156, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 26;
            this.label4.Text = "至";
            // 
            // invoiceNumToTxtBox
            // 
            this.invoiceNumToTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.invoiceNumToTxtBox.Location = new System.Drawing.Point(171, 85);
            this.invoiceNumToTxtBox.Name = "invoiceNumToTxtBox";
            this.invoiceNumToTxtBox.Size = new System.Drawing.Size(74, 19);
            this.invoiceNumToTxtBox.TabIndex = 25;
            this.invoiceNumToTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.invoiceNumFromTxtBox_KeyPress);
            // 
            // invoiceNumFromTxtBox
            // 
            this.invoiceNumFromTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.invoiceNumFromTxtBox.Location = new System.Drawing.Point(82, 85);
            this.invoiceNumFromTxtBox.Name = "invoiceNumFromTxtBox";
            this.invoiceNumFromTxtBox.Size = new System.Drawing.Size(74, 19);
            this.invoiceNumFromTxtBox.TabIndex = 24;
            this.invoiceNumFromTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.invoiceNumFromTxtBox_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(156, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "至";
            // 
            // taxAmountToTxtBox
            // 
            this.taxAmountToTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.taxAmountToTxtBox.Location = new System.Drawing.Point(171, 60);
            this.taxAmountToTxtBox.Name = "taxAmountToTxtBox";
            this.taxAmountToTxtBox.Size = new System.Drawing.Size(74, 19);
            this.taxAmountToTxtBox.TabIndex = 22;
            // 
            // taxAmountFromTxtBox
            // 
            this.taxAmountFromTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.taxAmountFromTxtBox.Location = new System.Drawing.Point(82, 60);
            this.taxAmountFromTxtBox.Name = "taxAmountFromTxtBox";
            this.taxAmountFromTxtBox.Size = new System.Drawing.Size(74, 19);
            this.taxAmountFromTxtBox.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(156, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "至";
            // 
            // amountToTxtBox
            // 
            this.amountToTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.amountToTxtBox.Location = new System.Drawing.Point(171, 35);
            this.amountToTxtBox.Name = "amountToTxtBox";
            this.amountToTxtBox.Size = new System.Drawing.Size(74, 19);
            this.amountToTxtBox.TabIndex = 19;
            // 
            // amountFromTxtBox
            // 
            this.amountFromTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.amountFromTxtBox.Location = new System.Drawing.Point(82, 35);
            this.amountFromTxtBox.Name = "amountFromTxtBox";
            this.amountFromTxtBox.Size = new System.Drawing.Size(74, 19);
            this.amountFromTxtBox.TabIndex = 18;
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
            // invoiceFlagChkBox
            // 
            this.invoiceFlagChkBox.AutoSize = true;
            this.invoiceFlagChkBox.BackColor = System.Drawing.Color.Transparent;
            this.invoiceFlagChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.invoiceFlagChkBox.FlatAppearance.BorderSize = 2;
            this.invoiceFlagChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.invoiceFlagChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.invoiceFlagChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.invoiceFlagChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.invoiceFlagChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.invoiceFlagChkBox.Location = new System.Drawing.Point(593, 35);
            this.invoiceFlagChkBox.Name = "invoiceFlagChkBox";
            this.invoiceFlagChkBox.Size = new System.Drawing.Size(69, 16);
            this.invoiceFlagChkBox.TabIndex = 14;
            this.invoiceFlagChkBox.Text = "发票标志";
            this.invoiceFlagChkBox.UseVisualStyleBackColor = false;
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
            this.invoiceKindChkBox.Location = new System.Drawing.Point(261, 10);
            this.invoiceKindChkBox.Name = "invoiceKindChkBox";
            this.invoiceKindChkBox.Size = new System.Drawing.Size(69, 16);
            this.invoiceKindChkBox.TabIndex = 11;
            this.invoiceKindChkBox.Text = "发票种类";
            this.invoiceKindChkBox.UseVisualStyleBackColor = false;
            // 
            // goodsNameChkBox
            // 
            this.goodsNameChkBox.AutoSize = true;
            this.goodsNameChkBox.BackColor = System.Drawing.Color.Transparent;
            this.goodsNameChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.goodsNameChkBox.FlatAppearance.BorderSize = 2;
            this.goodsNameChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.goodsNameChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.goodsNameChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.goodsNameChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.goodsNameChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.goodsNameChkBox.Location = new System.Drawing.Point(425, 10);
            this.goodsNameChkBox.Name = "goodsNameChkBox";
            this.goodsNameChkBox.Size = new System.Drawing.Size(69, 16);
            this.goodsNameChkBox.TabIndex = 10;
            this.goodsNameChkBox.Text = "商品名称";
            this.goodsNameChkBox.UseVisualStyleBackColor = false;
            // 
            // withoutObsoleteChkBox
            // 
            this.withoutObsoleteChkBox.AutoSize = true;
            this.withoutObsoleteChkBox.BackColor = System.Drawing.Color.Transparent;
            this.withoutObsoleteChkBox.Checked = true;
            this.withoutObsoleteChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.withoutObsoleteChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.withoutObsoleteChkBox.FlatAppearance.BorderSize = 2;
            this.withoutObsoleteChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.withoutObsoleteChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.withoutObsoleteChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.withoutObsoleteChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.withoutObsoleteChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.withoutObsoleteChkBox.Location = new System.Drawing.Point(593, 60);
            this.withoutObsoleteChkBox.Name = "withoutObsoleteChkBox";
            this.withoutObsoleteChkBox.Size = new System.Drawing.Size(81, 16);
            this.withoutObsoleteChkBox.TabIndex = 9;
            this.withoutObsoleteChkBox.Text = "不包含废票";
            this.withoutObsoleteChkBox.UseVisualStyleBackColor = false;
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
            this.invoiceCodeChkBox.Location = new System.Drawing.Point(261, 60);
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
            this.purchaserTaxNumChkBox.Location = new System.Drawing.Point(261, 35);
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
            this.purchaserNameChkBox.Location = new System.Drawing.Point(425, 35);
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
            this.invoiceNumChkBox.Location = new System.Drawing.Point(13, 85);
            this.invoiceNumChkBox.Name = "invoiceNumChkBox";
            this.invoiceNumChkBox.Size = new System.Drawing.Size(69, 16);
            this.invoiceNumChkBox.TabIndex = 3;
            this.invoiceNumChkBox.Text = "发票号码";
            this.invoiceNumChkBox.UseVisualStyleBackColor = false;
            // 
            // taxAmountChkBox
            // 
            this.taxAmountChkBox.AutoSize = true;
            this.taxAmountChkBox.BackColor = System.Drawing.Color.Transparent;
            this.taxAmountChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.taxAmountChkBox.FlatAppearance.BorderSize = 2;
            this.taxAmountChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.taxAmountChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.taxAmountChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.taxAmountChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taxAmountChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.taxAmountChkBox.Location = new System.Drawing.Point(13, 60);
            this.taxAmountChkBox.Name = "taxAmountChkBox";
            this.taxAmountChkBox.Size = new System.Drawing.Size(45, 16);
            this.taxAmountChkBox.TabIndex = 2;
            this.taxAmountChkBox.Text = "税额";
            this.taxAmountChkBox.UseVisualStyleBackColor = false;
            // 
            // amountChkBox
            // 
            this.amountChkBox.AutoSize = true;
            this.amountChkBox.BackColor = System.Drawing.Color.Transparent;
            this.amountChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.amountChkBox.FlatAppearance.BorderSize = 2;
            this.amountChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.amountChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.amountChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.amountChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.amountChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.amountChkBox.Location = new System.Drawing.Point(13, 35);
            this.amountChkBox.Name = "amountChkBox";
            this.amountChkBox.Size = new System.Drawing.Size(45, 16);
            this.amountChkBox.TabIndex = 1;
            this.amountChkBox.Text = "金额";
            this.amountChkBox.UseVisualStyleBackColor = false;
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
            // goodsIdColumn
            // 
            this.goodsIdColumn.DataPropertyName = "id";
            this.goodsIdColumn.HeaderText = "ID";
            this.goodsIdColumn.Name = "goodsIdColumn";
            this.goodsIdColumn.ReadOnly = true;
            this.goodsIdColumn.Visible = false;
            this.goodsIdColumn.Width = 41;
            // 
            // goodsSpmcColumn
            // 
            this.goodsSpmcColumn.DataPropertyName = "spmc";
            this.goodsSpmcColumn.HeaderText = "商品名称";
            this.goodsSpmcColumn.Name = "goodsSpmcColumn";
            this.goodsSpmcColumn.ReadOnly = true;
            this.goodsSpmcColumn.Width = 77;
            // 
            // goodsGgxhColumn
            // 
            this.goodsGgxhColumn.DataPropertyName = "ggxh";
            this.goodsGgxhColumn.HeaderText = "规格型号";
            this.goodsGgxhColumn.Name = "goodsGgxhColumn";
            this.goodsGgxhColumn.ReadOnly = true;
            this.goodsGgxhColumn.Width = 77;
            // 
            // goodsJldwColumn
            // 
            this.goodsJldwColumn.DataPropertyName = "jldw";
            this.goodsJldwColumn.HeaderText = "计量单位";
            this.goodsJldwColumn.Name = "goodsJldwColumn";
            this.goodsJldwColumn.ReadOnly = true;
            this.goodsJldwColumn.Width = 77;
            // 
            // goodsDjColumn
            // 
            this.goodsDjColumn.DataPropertyName = "dj";
            this.goodsDjColumn.HeaderText = "单价";
            this.goodsDjColumn.Name = "goodsDjColumn";
            this.goodsDjColumn.ReadOnly = true;
            this.goodsDjColumn.Width = 53;
            // 
            // goodsHsdjColumn
            // 
            this.goodsHsdjColumn.DataPropertyName = "hsdj";
            this.goodsHsdjColumn.HeaderText = "含税单价";
            this.goodsHsdjColumn.Name = "goodsHsdjColumn";
            this.goodsHsdjColumn.ReadOnly = true;
            this.goodsHsdjColumn.Width = 77;
            // 
            // goodsSlColumn
            // 
            this.goodsSlColumn.DataPropertyName = "sl";
            this.goodsSlColumn.HeaderText = "数量";
            this.goodsSlColumn.Name = "goodsSlColumn";
            this.goodsSlColumn.ReadOnly = true;
            this.goodsSlColumn.Width = 53;
            // 
            // goodsJeColumn
            // 
            this.goodsJeColumn.DataPropertyName = "je";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0";
            this.goodsJeColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.goodsJeColumn.HeaderText = "金额";
            this.goodsJeColumn.Name = "goodsJeColumn";
            this.goodsJeColumn.ReadOnly = true;
            this.goodsJeColumn.Width = 53;
            // 
            // goodsHsjeColumn
            // 
            this.goodsHsjeColumn.DataPropertyName = "hsje";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.goodsHsjeColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.goodsHsjeColumn.HeaderText = "含税金额";
            this.goodsHsjeColumn.Name = "goodsHsjeColumn";
            this.goodsHsjeColumn.ReadOnly = true;
            this.goodsHsjeColumn.Width = 77;
            // 
            // goodsSlvColumn
            // 
            this.goodsSlvColumn.DataPropertyName = "slv";
            this.goodsSlvColumn.HeaderText = "税率";
            this.goodsSlvColumn.Name = "goodsSlvColumn";
            this.goodsSlvColumn.ReadOnly = true;
            this.goodsSlvColumn.Width = 53;
            // 
            // goodsSeColumn
            // 
            this.goodsSeColumn.DataPropertyName = "se";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            this.goodsSeColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.goodsSeColumn.HeaderText = "税额";
            this.goodsSeColumn.Name = "goodsSeColumn";
            this.goodsSeColumn.ReadOnly = true;
            this.goodsSeColumn.Width = 53;
            // 
            // goodsGfmcColumn
            // 
            this.goodsGfmcColumn.DataPropertyName = "gfmc";
            this.goodsGfmcColumn.HeaderText = "购方名称";
            this.goodsGfmcColumn.Name = "goodsGfmcColumn";
            this.goodsGfmcColumn.ReadOnly = true;
            this.goodsGfmcColumn.Width = 77;
            // 
            // goodsGfshColumn
            // 
            this.goodsGfshColumn.DataPropertyName = "gfsh";
            this.goodsGfshColumn.HeaderText = "购方税号";
            this.goodsGfshColumn.Name = "goodsGfshColumn";
            this.goodsGfshColumn.ReadOnly = true;
            this.goodsGfshColumn.Width = 77;
            // 
            // goodsFplxColumn
            // 
            this.goodsFplxColumn.DataPropertyName = "fplx";
            this.goodsFplxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.goodsFplxColumn.HeaderText = "发票类型";
            this.goodsFplxColumn.Name = "goodsFplxColumn";
            this.goodsFplxColumn.ReadOnly = true;
            this.goodsFplxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.goodsFplxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.goodsFplxColumn.Width = 77;
            // 
            // goodsFpdmColumn
            // 
            this.goodsFpdmColumn.DataPropertyName = "fpdm";
            this.goodsFpdmColumn.HeaderText = "发票代码";
            this.goodsFpdmColumn.Name = "goodsFpdmColumn";
            this.goodsFpdmColumn.ReadOnly = true;
            this.goodsFpdmColumn.Width = 77;
            // 
            // goodsFphmColumn
            // 
            this.goodsFphmColumn.DataPropertyName = "fphm";
            this.goodsFphmColumn.HeaderText = "发票号码";
            this.goodsFphmColumn.Name = "goodsFphmColumn";
            this.goodsFphmColumn.ReadOnly = true;
            this.goodsFphmColumn.Width = 77;
            // 
            // GoodsInfoQueryFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ClientSize = new System.Drawing.Size(884, 500);
            this.Controls.Add(this.invGoodsInfoDgView);
            this.Controls.Add(this.summaryDataDsp);
            this.Controls.Add(this.queryConditionPanel);
            this.ForeColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(884, 500);
            this.Name = "GoodsInfoQueryFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SubMainContentWidget";
            this.Load += new System.EventHandler(this.GoodsInfoQueryFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.invGoodsInfoDgView)).EndInit();
            this.queryConditionPanel.MainPanel.ResumeLayout(false);
            this.queryConditionPanel.MainPanel.PerformLayout();
            this.queryConditionPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomerMadeControls.CustomerPanel queryConditionPanel;
        private System.Windows.Forms.CheckBox invoiceDateChkBox;
        private System.Windows.Forms.CheckBox invoiceNumChkBox;
        private System.Windows.Forms.CheckBox taxAmountChkBox;
        private System.Windows.Forms.CheckBox amountChkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox invoiceNumToTxtBox;
        private System.Windows.Forms.TextBox invoiceNumFromTxtBox;
        private System.Windows.Forms.Label label3;
        private CustomerMadeControls.NumberTextBox taxAmountToTxtBox;
        private CustomerMadeControls.NumberTextBox taxAmountFromTxtBox;
        private System.Windows.Forms.Label label2;
        private CustomerMadeControls.NumberTextBox amountToTxtBox;
        private CustomerMadeControls.NumberTextBox amountFromTxtBox;
        private System.Windows.Forms.DateTimePicker dateToPicker;
        private System.Windows.Forms.DateTimePicker dateFromPicker;
        private System.Windows.Forms.CheckBox invoiceFlagChkBox;
        private System.Windows.Forms.CheckBox invoiceKindChkBox;
        private System.Windows.Forms.CheckBox goodsNameChkBox;
        private System.Windows.Forms.CheckBox withoutObsoleteChkBox;
        private System.Windows.Forms.CheckBox invoiceCodeChkBox;
        private System.Windows.Forms.CheckBox purchaserTaxNumChkBox;
        private System.Windows.Forms.CheckBox purchaserNameChkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox purchaserTaxNumTxtBox;
        private System.Windows.Forms.TextBox purchaserNameTxtBox;
        private System.Windows.Forms.TextBox mainGoodsTxtBox;
        private System.Windows.Forms.TextBox invoiceCodeTxtBox;
        private System.Windows.Forms.Button exportBtn;
        private System.Windows.Forms.Button queryBtn;
        private System.Windows.Forms.ComboBox invoiceKindComboBox;
        private System.Windows.Forms.StatusStrip summaryDataDsp;
        private System.Windows.Forms.ToolStripStatusLabel sumDataLbl;
        private System.Windows.Forms.ComboBox invoiceFlagComboBox;
        private System.Windows.Forms.DataGridView invGoodsInfoDgView;
        private System.Windows.Forms.ToolStripStatusLabel blankLbl;
        private System.Windows.Forms.ToolStripStatusLabel firstPageBtn;
        private System.Windows.Forms.ToolStripStatusLabel prevPageBtn;
        private System.Windows.Forms.ToolStripStatusLabel nextPageBtn;
        private System.Windows.Forms.ToolStripStatusLabel lastPageBtn;
        private System.Windows.Forms.ToolStripStatusLabel pageInfoLbl;
        private System.Windows.Forms.CheckBox withoutDetailListChkBox;
        private System.Windows.Forms.TextBox specificTypeTxtBox;
        private System.Windows.Forms.CheckBox specificTypeChkBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsSpmcColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsGgxhColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsJldwColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsDjColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsHsdjColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsSlColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsJeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsHsjeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsSlvColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsSeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsGfmcColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsGfshColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn goodsFplxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsFpdmColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsFphmColumn;
    }
}
