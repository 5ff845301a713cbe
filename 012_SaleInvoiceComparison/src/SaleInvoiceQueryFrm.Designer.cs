namespace SaleInvoiceComparison
{
    partial class SaleInvoiceQueryFrm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.invMainInfoDgView = new System.Windows.Forms.DataGridView();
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
            this.invoiceFlagComboBox = new System.Windows.Forms.ComboBox();
            this.hasDetailListComboBox = new System.Windows.Forms.ComboBox();
            this.invoiceKindComboBox = new System.Windows.Forms.ComboBox();
            this.exportBtn = new System.Windows.Forms.Button();
            this.queryBtn = new System.Windows.Forms.Button();
            this.mainGoodsTxtBox = new System.Windows.Forms.TextBox();
            this.receiverTxtBox = new System.Windows.Forms.TextBox();
            this.operatorTxtBox = new System.Windows.Forms.TextBox();
            this.invoiceCodeTxtBox = new System.Windows.Forms.TextBox();
            this.purchaserTaxNumTxtBox = new System.Windows.Forms.TextBox();
            this.purchaserNameTxtBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.invoiceNumToTxtBox = new System.Windows.Forms.TextBox();
            this.invoiceNumFromTxtBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.totalTaxAmountToTxtBox = new CustomerMadeControls.NumberTextBox();
            this.totalTaxAmountFromTxtBox = new CustomerMadeControls.NumberTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.totalAmountToTxtBox = new CustomerMadeControls.NumberTextBox();
            this.totalAmountFromTxtBox = new CustomerMadeControls.NumberTextBox();
            this.dateToPicker = new System.Windows.Forms.DateTimePicker();
            this.dateFromPicker = new System.Windows.Forms.DateTimePicker();
            this.invoiceFlagChkBox = new System.Windows.Forms.CheckBox();
            this.hasDetailListChkBox = new System.Windows.Forms.CheckBox();
            this.invoiceKindChkBox = new System.Windows.Forms.CheckBox();
            this.mainGoodsChkBox = new System.Windows.Forms.CheckBox();
            this.withoutObsoleteChkBox = new System.Windows.Forms.CheckBox();
            this.receiverChkBox = new System.Windows.Forms.CheckBox();
            this.operatorChkBox = new System.Windows.Forms.CheckBox();
            this.invoiceCodeChkBox = new System.Windows.Forms.CheckBox();
            this.purchaserTaxNumChkBox = new System.Windows.Forms.CheckBox();
            this.purchaserNameChkBox = new System.Windows.Forms.CheckBox();
            this.invoiceNumChkBox = new System.Windows.Forms.CheckBox();
            this.totalTaxAmountChkBox = new System.Windows.Forms.CheckBox();
            this.totalAmountChkBox = new System.Windows.Forms.CheckBox();
            this.invoiceDateChkBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.goodsIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsFpdmColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsFphmColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsJeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsSlvColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsSeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsHsjeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsSpmcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsGgxhColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsJldwColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsSlColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsDjColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsHsdjColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainIDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainFplxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.mainFpdmColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainFphmColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainKprqColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainKpjhColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainGfmcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainGfshColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainGfdzdhColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainGfyhzhColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainKprColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainSkrColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainFhrColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainKpjeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainKpseColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainJshjColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainFpztColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.mainBzColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.invMainInfoDgView)).BeginInit();
            this.summaryDataDsp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invGoodsInfoDgView)).BeginInit();
            this.queryConditionPanel.MainPanel.SuspendLayout();
            this.queryConditionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // invMainInfoDgView
            // 
            this.invMainInfoDgView.AllowUserToAddRows = false;
            this.invMainInfoDgView.AllowUserToDeleteRows = false;
            this.invMainInfoDgView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.invMainInfoDgView.BackgroundColor = System.Drawing.Color.White;
            this.invMainInfoDgView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.invMainInfoDgView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.invMainInfoDgView.ColumnHeadersHeight = 25;
            this.invMainInfoDgView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mainIDColumn,
            this.mainFplxColumn,
            this.mainFpdmColumn,
            this.mainFphmColumn,
            this.mainKprqColumn,
            this.mainKpjhColumn,
            this.mainGfmcColumn,
            this.mainGfshColumn,
            this.mainGfdzdhColumn,
            this.mainGfyhzhColumn,
            this.mainKprColumn,
            this.mainSkrColumn,
            this.mainFhrColumn,
            this.mainKpjeColumn,
            this.mainKpseColumn,
            this.mainJshjColumn,
            this.mainFpztColumn,
            this.mainBzColumn});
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
            this.invMainInfoDgView.Size = new System.Drawing.Size(884, 293);
            this.invMainInfoDgView.TabIndex = 1;
            this.invMainInfoDgView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.commonDgView_RowStateChanged);
            this.invMainInfoDgView.SelectionChanged += new System.EventHandler(this.invMainInfoDgView_SelectionChanged);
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
            this.summaryDataDsp.Location = new System.Drawing.Point(0, 547);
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
            this.sumDataLbl.Size = new System.Drawing.Size(636, 17);
            this.sumDataLbl.Text = "发票数：{sumCnt}        合计金额：{sumAmount}         合计税额：{sumTax}        价税合计：{sumAmountAndTax}";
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.invGoodsInfoDgView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.invGoodsInfoDgView.ColumnHeadersHeight = 25;
            this.invGoodsInfoDgView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.goodsIdColumn,
            this.goodsFpdmColumn,
            this.goodsFphmColumn,
            this.goodsJeColumn,
            this.goodsSlvColumn,
            this.goodsSeColumn,
            this.goodsHsjeColumn,
            this.goodsSpmcColumn,
            this.goodsGgxhColumn,
            this.goodsJldwColumn,
            this.goodsSlColumn,
            this.goodsDjColumn,
            this.goodsHsdjColumn});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(31, 31, 31);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.invGoodsInfoDgView.DefaultCellStyle = dataGridViewCellStyle5;
            this.invGoodsInfoDgView.EnableHeadersVisualStyles = false;
            this.invGoodsInfoDgView.GridColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.invGoodsInfoDgView.Location = new System.Drawing.Point(0, 440);
            this.invGoodsInfoDgView.MultiSelect = false;
            this.invGoodsInfoDgView.Name = "invGoodsInfoDgView";
            this.invGoodsInfoDgView.ReadOnly = true;
            this.invGoodsInfoDgView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.invGoodsInfoDgView.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.invGoodsInfoDgView.RowHeadersWidth = 60;
            this.invGoodsInfoDgView.RowTemplate.Height = 23;
            this.invGoodsInfoDgView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.invGoodsInfoDgView.Size = new System.Drawing.Size(884, 104);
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
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceFlagComboBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.hasDetailListComboBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceKindComboBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.exportBtn);
            this.queryConditionPanel.MainPanel.Controls.Add(this.queryBtn);
            this.queryConditionPanel.MainPanel.Controls.Add(this.mainGoodsTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.receiverTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.operatorTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceCodeTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.purchaserTaxNumTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.purchaserNameTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label4);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceNumToTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceNumFromTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label3);
            this.queryConditionPanel.MainPanel.Controls.Add(this.totalTaxAmountToTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.totalTaxAmountFromTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label2);
            this.queryConditionPanel.MainPanel.Controls.Add(this.totalAmountToTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.totalAmountFromTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.dateToPicker);
            this.queryConditionPanel.MainPanel.Controls.Add(this.dateFromPicker);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceFlagChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.hasDetailListChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceKindChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.mainGoodsChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.withoutObsoleteChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.receiverChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.operatorChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceCodeChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.purchaserTaxNumChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.purchaserNameChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceNumChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.totalTaxAmountChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.totalAmountChkBox);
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
            // invoiceFlagComboBox
            // 
            this.invoiceFlagComboBox.DisplayMember = "value";
            this.invoiceFlagComboBox.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.invoiceFlagComboBox.FormattingEnabled = true;
            this.invoiceFlagComboBox.Location = new System.Drawing.Point(799, 35);
            this.invoiceFlagComboBox.Name = "invoiceFlagComboBox";
            this.invoiceFlagComboBox.Size = new System.Drawing.Size(74, 17);
            this.invoiceFlagComboBox.TabIndex = 40;
            this.invoiceFlagComboBox.Tag = "SpecialProcess";
            this.invoiceFlagComboBox.ValueMember = "key";
            // 
            // hasDetailListComboBox
            // 
            this.hasDetailListComboBox.DisplayMember = "value";
            this.hasDetailListComboBox.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.hasDetailListComboBox.FormattingEnabled = true;
            this.hasDetailListComboBox.Location = new System.Drawing.Point(799, 9);
            this.hasDetailListComboBox.Name = "hasDetailListComboBox";
            this.hasDetailListComboBox.Size = new System.Drawing.Size(74, 17);
            this.hasDetailListComboBox.TabIndex = 39;
            this.hasDetailListComboBox.ValueMember = "key";
            // 
            // invoiceKindComboBox
            // 
            this.invoiceKindComboBox.DisplayMember = "value";
            this.invoiceKindComboBox.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.invoiceKindComboBox.FormattingEnabled = true;
            this.invoiceKindComboBox.Location = new System.Drawing.Point(647, 34);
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
            this.mainGoodsTxtBox.Location = new System.Drawing.Point(647, 9);
            this.mainGoodsTxtBox.Name = "mainGoodsTxtBox";
            this.mainGoodsTxtBox.Size = new System.Drawing.Size(74, 19);
            this.mainGoodsTxtBox.TabIndex = 32;
            // 
            // receiverTxtBox
            // 
            this.receiverTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.receiverTxtBox.Location = new System.Drawing.Point(481, 36);
            this.receiverTxtBox.Name = "receiverTxtBox";
            this.receiverTxtBox.Size = new System.Drawing.Size(74, 19);
            this.receiverTxtBox.TabIndex = 31;
            // 
            // operatorTxtBox
            // 
            this.operatorTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.operatorTxtBox.Location = new System.Drawing.Point(481, 10);
            this.operatorTxtBox.Name = "operatorTxtBox";
            this.operatorTxtBox.Size = new System.Drawing.Size(74, 19);
            this.operatorTxtBox.TabIndex = 30;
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
            this.purchaserNameTxtBox.Location = new System.Drawing.Point(329, 9);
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
            // totalTaxAmountToTxtBox
            // 
            this.totalTaxAmountToTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.totalTaxAmountToTxtBox.Location = new System.Drawing.Point(171, 60);
            this.totalTaxAmountToTxtBox.Name = "totalTaxAmountToTxtBox";
            this.totalTaxAmountToTxtBox.Size = new System.Drawing.Size(74, 19);
            this.totalTaxAmountToTxtBox.TabIndex = 22;
            // 
            // totalTaxAmountFromTxtBox
            // 
            this.totalTaxAmountFromTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.totalTaxAmountFromTxtBox.Location = new System.Drawing.Point(82, 60);
            this.totalTaxAmountFromTxtBox.Name = "totalTaxAmountFromTxtBox";
            this.totalTaxAmountFromTxtBox.Size = new System.Drawing.Size(74, 19);
            this.totalTaxAmountFromTxtBox.TabIndex = 21;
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
            // totalAmountToTxtBox
            // 
            this.totalAmountToTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.totalAmountToTxtBox.Location = new System.Drawing.Point(171, 35);
            this.totalAmountToTxtBox.Name = "totalAmountToTxtBox";
            this.totalAmountToTxtBox.Size = new System.Drawing.Size(74, 19);
            this.totalAmountToTxtBox.TabIndex = 19;
            // 
            // totalAmountFromTxtBox
            // 
            this.totalAmountFromTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.totalAmountFromTxtBox.Location = new System.Drawing.Point(82, 35);
            this.totalAmountFromTxtBox.Name = "totalAmountFromTxtBox";
            this.totalAmountFromTxtBox.Size = new System.Drawing.Size(74, 19);
            this.totalAmountFromTxtBox.TabIndex = 18;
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
            this.invoiceFlagChkBox.Location = new System.Drawing.Point(731, 35);
            this.invoiceFlagChkBox.Name = "invoiceFlagChkBox";
            this.invoiceFlagChkBox.Size = new System.Drawing.Size(69, 16);
            this.invoiceFlagChkBox.TabIndex = 14;
            this.invoiceFlagChkBox.Text = "发票标志";
            this.invoiceFlagChkBox.UseVisualStyleBackColor = false;
            // 
            // hasDetailListChkBox
            // 
            this.hasDetailListChkBox.AutoSize = true;
            this.hasDetailListChkBox.BackColor = System.Drawing.Color.Transparent;
            this.hasDetailListChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.hasDetailListChkBox.FlatAppearance.BorderSize = 2;
            this.hasDetailListChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.hasDetailListChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.hasDetailListChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.hasDetailListChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hasDetailListChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.hasDetailListChkBox.Location = new System.Drawing.Point(731, 10);
            this.hasDetailListChkBox.Name = "hasDetailListChkBox";
            this.hasDetailListChkBox.Size = new System.Drawing.Size(69, 16);
            this.hasDetailListChkBox.TabIndex = 13;
            this.hasDetailListChkBox.Text = "清单标志";
            this.hasDetailListChkBox.UseVisualStyleBackColor = false;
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
            this.invoiceKindChkBox.Location = new System.Drawing.Point(578, 35);
            this.invoiceKindChkBox.Name = "invoiceKindChkBox";
            this.invoiceKindChkBox.Size = new System.Drawing.Size(69, 16);
            this.invoiceKindChkBox.TabIndex = 11;
            this.invoiceKindChkBox.Text = "发票种类";
            this.invoiceKindChkBox.UseVisualStyleBackColor = false;
            // 
            // mainGoodsChkBox
            // 
            this.mainGoodsChkBox.AutoSize = true;
            this.mainGoodsChkBox.BackColor = System.Drawing.Color.Transparent;
            this.mainGoodsChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.mainGoodsChkBox.FlatAppearance.BorderSize = 2;
            this.mainGoodsChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.mainGoodsChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.mainGoodsChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.mainGoodsChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mainGoodsChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.mainGoodsChkBox.Location = new System.Drawing.Point(578, 10);
            this.mainGoodsChkBox.Name = "mainGoodsChkBox";
            this.mainGoodsChkBox.Size = new System.Drawing.Size(69, 16);
            this.mainGoodsChkBox.TabIndex = 10;
            this.mainGoodsChkBox.Text = "主要商品";
            this.mainGoodsChkBox.UseVisualStyleBackColor = false;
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
            this.withoutObsoleteChkBox.Location = new System.Drawing.Point(425, 60);
            this.withoutObsoleteChkBox.Name = "withoutObsoleteChkBox";
            this.withoutObsoleteChkBox.Size = new System.Drawing.Size(81, 16);
            this.withoutObsoleteChkBox.TabIndex = 9;
            this.withoutObsoleteChkBox.Text = "不包含废票";
            this.withoutObsoleteChkBox.UseVisualStyleBackColor = false;
            // 
            // receiverChkBox
            // 
            this.receiverChkBox.AutoSize = true;
            this.receiverChkBox.BackColor = System.Drawing.Color.Transparent;
            this.receiverChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.receiverChkBox.FlatAppearance.BorderSize = 2;
            this.receiverChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.receiverChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.receiverChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.receiverChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.receiverChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.receiverChkBox.Location = new System.Drawing.Point(425, 35);
            this.receiverChkBox.Name = "receiverChkBox";
            this.receiverChkBox.Size = new System.Drawing.Size(57, 16);
            this.receiverChkBox.TabIndex = 8;
            this.receiverChkBox.Text = "收款人";
            this.receiverChkBox.UseVisualStyleBackColor = false;
            // 
            // operatorChkBox
            // 
            this.operatorChkBox.AutoSize = true;
            this.operatorChkBox.BackColor = System.Drawing.Color.Transparent;
            this.operatorChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.operatorChkBox.FlatAppearance.BorderSize = 2;
            this.operatorChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.operatorChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.operatorChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.operatorChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.operatorChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.operatorChkBox.Location = new System.Drawing.Point(425, 10);
            this.operatorChkBox.Name = "operatorChkBox";
            this.operatorChkBox.Size = new System.Drawing.Size(57, 16);
            this.operatorChkBox.TabIndex = 7;
            this.operatorChkBox.Text = "开票人";
            this.operatorChkBox.UseVisualStyleBackColor = false;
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
            this.purchaserNameChkBox.Location = new System.Drawing.Point(261, 10);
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
            // totalTaxAmountChkBox
            // 
            this.totalTaxAmountChkBox.AutoSize = true;
            this.totalTaxAmountChkBox.BackColor = System.Drawing.Color.Transparent;
            this.totalTaxAmountChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.totalTaxAmountChkBox.FlatAppearance.BorderSize = 2;
            this.totalTaxAmountChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.totalTaxAmountChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.totalTaxAmountChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.totalTaxAmountChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.totalTaxAmountChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.totalTaxAmountChkBox.Location = new System.Drawing.Point(13, 60);
            this.totalTaxAmountChkBox.Name = "totalTaxAmountChkBox";
            this.totalTaxAmountChkBox.Size = new System.Drawing.Size(57, 16);
            this.totalTaxAmountChkBox.TabIndex = 2;
            this.totalTaxAmountChkBox.Text = "总税额";
            this.totalTaxAmountChkBox.UseVisualStyleBackColor = false;
            // 
            // totalAmountChkBox
            // 
            this.totalAmountChkBox.AutoSize = true;
            this.totalAmountChkBox.BackColor = System.Drawing.Color.Transparent;
            this.totalAmountChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.totalAmountChkBox.FlatAppearance.BorderSize = 2;
            this.totalAmountChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.totalAmountChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.totalAmountChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.totalAmountChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.totalAmountChkBox.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.totalAmountChkBox.Location = new System.Drawing.Point(13, 35);
            this.totalAmountChkBox.Name = "totalAmountChkBox";
            this.totalAmountChkBox.Size = new System.Drawing.Size(57, 16);
            this.totalAmountChkBox.TabIndex = 1;
            this.totalAmountChkBox.Text = "总金额";
            this.totalAmountChkBox.UseVisualStyleBackColor = false;
            // 
            // invoiceDateChkBox
            // 
            this.invoiceDateChkBox.AutoSize = true;
            this.invoiceDateChkBox.BackColor = System.Drawing.Color.Transparent;
            this.invoiceDateChkBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.invoiceDateChkBox.Checked = true;
            this.invoiceDateChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.invoiceDateChkBox.Enabled = false;
            this.invoiceDateChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.invoiceDateChkBox.FlatAppearance.BorderSize = 2;
            this.invoiceDateChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.Black;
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
            this.goodsIdColumn.Width = 42;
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
            // goodsJeColumn
            // 
            this.goodsJeColumn.DataPropertyName = "je";
            dataGridViewCellStyle7.Format = "N2";
            this.goodsJeColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.goodsJeColumn.HeaderText = "金额";
            this.goodsJeColumn.Name = "goodsJeColumn";
            this.goodsJeColumn.ReadOnly = true;
            this.goodsJeColumn.Width = 53;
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
            dataGridViewCellStyle8.Format = "N2";
            this.goodsSeColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.goodsSeColumn.HeaderText = "税额";
            this.goodsSeColumn.Name = "goodsSeColumn";
            this.goodsSeColumn.ReadOnly = true;
            this.goodsSeColumn.Width = 53;
            // 
            // goodsHsjeColumn
            // 
            this.goodsHsjeColumn.DataPropertyName = "hsje";
            dataGridViewCellStyle9.Format = "N2";
            this.goodsHsjeColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.goodsHsjeColumn.HeaderText = "含税金额";
            this.goodsHsjeColumn.Name = "goodsHsjeColumn";
            this.goodsHsjeColumn.ReadOnly = true;
            this.goodsHsjeColumn.Width = 77;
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
            // goodsSlColumn
            // 
            this.goodsSlColumn.DataPropertyName = "sl";
            this.goodsSlColumn.HeaderText = "数量";
            this.goodsSlColumn.Name = "goodsSlColumn";
            this.goodsSlColumn.ReadOnly = true;
            this.goodsSlColumn.Width = 53;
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
            // mainIDColumn
            // 
            this.mainIDColumn.DataPropertyName = "id";
            this.mainIDColumn.HeaderText = "ID";
            this.mainIDColumn.Name = "mainIDColumn";
            this.mainIDColumn.ReadOnly = true;
            this.mainIDColumn.Visible = false;
            this.mainIDColumn.Width = 42;
            // 
            // mainFplxColumn
            // 
            this.mainFplxColumn.DataPropertyName = "fplx";
            this.mainFplxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.mainFplxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mainFplxColumn.HeaderText = "发票种类";
            this.mainFplxColumn.Name = "mainFplxColumn";
            this.mainFplxColumn.ReadOnly = true;
            this.mainFplxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.mainFplxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.mainFplxColumn.Width = 77;
            // 
            // mainFpdmColumn
            // 
            this.mainFpdmColumn.DataPropertyName = "fpdm";
            this.mainFpdmColumn.HeaderText = "发票代码";
            this.mainFpdmColumn.Name = "mainFpdmColumn";
            this.mainFpdmColumn.ReadOnly = true;
            this.mainFpdmColumn.Width = 77;
            // 
            // mainFphmColumn
            // 
            this.mainFphmColumn.DataPropertyName = "fphm";
            this.mainFphmColumn.HeaderText = "发票号码";
            this.mainFphmColumn.Name = "mainFphmColumn";
            this.mainFphmColumn.ReadOnly = true;
            this.mainFphmColumn.Width = 77;
            // 
            // mainKprqColumn
            // 
            this.mainKprqColumn.DataPropertyName = "kprq";
            this.mainKprqColumn.HeaderText = "开票日期";
            this.mainKprqColumn.Name = "mainKprqColumn";
            this.mainKprqColumn.ReadOnly = true;
            this.mainKprqColumn.Width = 77;
            // 
            // mainKpjhColumn
            // 
            this.mainKpjhColumn.DataPropertyName = "kpjh";
            this.mainKpjhColumn.HeaderText = "开票机号";
            this.mainKpjhColumn.Name = "mainKpjhColumn";
            this.mainKpjhColumn.ReadOnly = true;
            this.mainKpjhColumn.Width = 77;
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
            // mainGfdzdhColumn
            // 
            this.mainGfdzdhColumn.DataPropertyName = "gfdzdh";
            this.mainGfdzdhColumn.HeaderText = "购方地址电话";
            this.mainGfdzdhColumn.Name = "mainGfdzdhColumn";
            this.mainGfdzdhColumn.ReadOnly = true;
            this.mainGfdzdhColumn.Width = 101;
            // 
            // mainGfyhzhColumn
            // 
            this.mainGfyhzhColumn.DataPropertyName = "gfyhzh";
            this.mainGfyhzhColumn.HeaderText = "购方银行账号";
            this.mainGfyhzhColumn.Name = "mainGfyhzhColumn";
            this.mainGfyhzhColumn.ReadOnly = true;
            this.mainGfyhzhColumn.Width = 101;
            // 
            // mainKprColumn
            // 
            this.mainKprColumn.DataPropertyName = "kpr";
            this.mainKprColumn.HeaderText = "开票人";
            this.mainKprColumn.Name = "mainKprColumn";
            this.mainKprColumn.ReadOnly = true;
            this.mainKprColumn.Width = 65;
            // 
            // mainSkrColumn
            // 
            this.mainSkrColumn.DataPropertyName = "skr";
            this.mainSkrColumn.HeaderText = "收款人";
            this.mainSkrColumn.Name = "mainSkrColumn";
            this.mainSkrColumn.ReadOnly = true;
            this.mainSkrColumn.Width = 65;
            // 
            // mainFhrColumn
            // 
            this.mainFhrColumn.DataPropertyName = "fhr";
            this.mainFhrColumn.HeaderText = "复核人";
            this.mainFhrColumn.Name = "mainFhrColumn";
            this.mainFhrColumn.ReadOnly = true;
            this.mainFhrColumn.Width = 65;
            // 
            // mainKpjeColumn
            // 
            this.mainKpjeColumn.DataPropertyName = "kpje";
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = "0";
            this.mainKpjeColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.mainKpjeColumn.HeaderText = "总金额";
            this.mainKpjeColumn.Name = "mainKpjeColumn";
            this.mainKpjeColumn.ReadOnly = true;
            this.mainKpjeColumn.Width = 65;
            // 
            // mainKpseColumn
            // 
            this.mainKpseColumn.DataPropertyName = "kpse";
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = "0";
            this.mainKpseColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.mainKpseColumn.HeaderText = "总税额";
            this.mainKpseColumn.Name = "mainKpseColumn";
            this.mainKpseColumn.ReadOnly = true;
            this.mainKpseColumn.Width = 65;
            // 
            // mainJshjColumn
            // 
            this.mainJshjColumn.DataPropertyName = "jshj";
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0";
            this.mainJshjColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.mainJshjColumn.HeaderText = "价税合计";
            this.mainJshjColumn.Name = "mainJshjColumn";
            this.mainJshjColumn.ReadOnly = true;
            this.mainJshjColumn.Width = 77;
            // 
            // mainFpztColumn
            // 
            this.mainFpztColumn.DataPropertyName = "fpzt";
            this.mainFpztColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.mainFpztColumn.HeaderText = "发票状态";
            this.mainFpztColumn.Name = "mainFpztColumn";
            this.mainFpztColumn.ReadOnly = true;
            this.mainFpztColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.mainFpztColumn.Width = 77;
            // 
            // mainBzColumn
            // 
            this.mainBzColumn.DataPropertyName = "bz";
            this.mainBzColumn.HeaderText = "备注";
            this.mainBzColumn.Name = "mainBzColumn";
            this.mainBzColumn.ReadOnly = true;
            this.mainBzColumn.Visible = false;
            this.mainBzColumn.Width = 54;
            // 
            // SaleInvoiceQueryFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ClientSize = new System.Drawing.Size(884, 572);
            this.Controls.Add(this.invGoodsInfoDgView);
            this.Controls.Add(this.summaryDataDsp);
            this.Controls.Add(this.invMainInfoDgView);
            this.Controls.Add(this.queryConditionPanel);
            this.ForeColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(884, 547);
            this.Name = "SaleInvoiceQueryFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SubMainContentWidget";
            this.Load += new System.EventHandler(this.SaleInvoiceQueryFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.invMainInfoDgView)).EndInit();
            this.summaryDataDsp.ResumeLayout(false);
            this.summaryDataDsp.PerformLayout();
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
        private System.Windows.Forms.CheckBox totalTaxAmountChkBox;
        private System.Windows.Forms.CheckBox totalAmountChkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox invoiceNumToTxtBox;
        private System.Windows.Forms.TextBox invoiceNumFromTxtBox;
        private System.Windows.Forms.Label label3;
        private CustomerMadeControls.NumberTextBox totalTaxAmountToTxtBox;
        private CustomerMadeControls.NumberTextBox totalTaxAmountFromTxtBox;
        private System.Windows.Forms.Label label2;
        private CustomerMadeControls.NumberTextBox totalAmountToTxtBox;
        private CustomerMadeControls.NumberTextBox totalAmountFromTxtBox;
        private System.Windows.Forms.DateTimePicker dateToPicker;
        private System.Windows.Forms.DateTimePicker dateFromPicker;
        private System.Windows.Forms.CheckBox invoiceFlagChkBox;
        private System.Windows.Forms.CheckBox hasDetailListChkBox;
        private System.Windows.Forms.CheckBox invoiceKindChkBox;
        private System.Windows.Forms.CheckBox mainGoodsChkBox;
        private System.Windows.Forms.CheckBox withoutObsoleteChkBox;
        private System.Windows.Forms.CheckBox receiverChkBox;
        private System.Windows.Forms.CheckBox operatorChkBox;
        private System.Windows.Forms.CheckBox invoiceCodeChkBox;
        private System.Windows.Forms.CheckBox purchaserTaxNumChkBox;
        private System.Windows.Forms.CheckBox purchaserNameChkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox purchaserTaxNumTxtBox;
        private System.Windows.Forms.TextBox purchaserNameTxtBox;
        private System.Windows.Forms.TextBox mainGoodsTxtBox;
        private System.Windows.Forms.TextBox receiverTxtBox;
        private System.Windows.Forms.TextBox operatorTxtBox;
        private System.Windows.Forms.TextBox invoiceCodeTxtBox;
        private System.Windows.Forms.Button exportBtn;
        private System.Windows.Forms.Button queryBtn;
        private System.Windows.Forms.DataGridView invMainInfoDgView;
        private System.Windows.Forms.ComboBox invoiceKindComboBox;
        private System.Windows.Forms.ComboBox hasDetailListComboBox;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsFpdmColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsFphmColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsJeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsSlvColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsSeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsHsjeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsSpmcColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsGgxhColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsJldwColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsSlColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsDjColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsHsdjColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainIDColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn mainFplxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainFpdmColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainFphmColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainKprqColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainKpjhColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGfmcColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGfshColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGfdzdhColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGfyhzhColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainKprColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainSkrColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainFhrColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainKpjeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainKpseColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainJshjColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn mainFpztColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainBzColumn;
    }
}
