namespace SaleInvoiceComparison
{
    partial class SaleInvStatisticsByGoodsFrm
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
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
            this.mainSpmcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainGgxhColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainJldwColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainZslColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainKpjeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainKpseColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainJshjColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.specificTypeTxtBox = new System.Windows.Forms.TextBox();
            this.goodsNameTxtBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.goodsPriceToTxtBox = new System.Windows.Forms.TextBox();
            this.goodsPriceFromTxtBox = new System.Windows.Forms.TextBox();
            this.dateToPicker = new System.Windows.Forms.DateTimePicker();
            this.dateFromPicker = new System.Windows.Forms.DateTimePicker();
            this.invoiceKindChkBox = new System.Windows.Forms.CheckBox();
            this.specificTypeChkBox = new System.Windows.Forms.CheckBox();
            this.goodsNameChkBox = new System.Windows.Forms.CheckBox();
            this.goodsPriceChkBox = new System.Windows.Forms.CheckBox();
            this.invoiceDateChkBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.invMainInfoDgView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.invMainInfoDgView.ColumnHeadersHeight = 25;
            this.invMainInfoDgView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mainSpmcColumn,
            this.mainGgxhColumn,
            this.mainJldwColumn,
            this.mainZslColumn,
            this.mainKpjeColumn,
            this.mainKpseColumn,
            this.mainJshjColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.invMainInfoDgView.DefaultCellStyle = dataGridViewCellStyle2;
            this.invMainInfoDgView.EnableHeadersVisualStyles = false;
            this.invMainInfoDgView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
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
            // mainSpmcColumn
            // 
            this.mainSpmcColumn.DataPropertyName = "spmc";
            this.mainSpmcColumn.HeaderText = "商品名称";
            this.mainSpmcColumn.Name = "mainSpmcColumn";
            this.mainSpmcColumn.ReadOnly = true;
            this.mainSpmcColumn.Width = 77;
            // 
            // mainGgxhColumn
            // 
            this.mainGgxhColumn.DataPropertyName = "ggxh";
            this.mainGgxhColumn.HeaderText = "规格型号";
            this.mainGgxhColumn.Name = "mainGgxhColumn";
            this.mainGgxhColumn.ReadOnly = true;
            this.mainGgxhColumn.Width = 77;
            // 
            // mainJldwColumn
            // 
            this.mainJldwColumn.DataPropertyName = "jldw";
            this.mainJldwColumn.HeaderText = "计量单位";
            this.mainJldwColumn.Name = "mainJldwColumn";
            this.mainJldwColumn.ReadOnly = true;
            this.mainJldwColumn.Width = 77;
            // 
            // mainZslColumn
            // 
            this.mainZslColumn.DataPropertyName = "zsl";
            this.mainZslColumn.HeaderText = "数量";
            this.mainZslColumn.Name = "mainZslColumn";
            this.mainZslColumn.ReadOnly = true;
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
            this.sumDataLbl.Size = new System.Drawing.Size(668, 17);
            this.sumDataLbl.Text = "商品品种数量：{sumGoods}        总金额：{sumAmount}         总税额：{sumTax}        " +
                "价税合计：{sumAmountAndTax}";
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
            this.queryConditionPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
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
            this.queryConditionPanel.MainPanel.Controls.Add(this.specificTypeTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.goodsNameTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label4);
            this.queryConditionPanel.MainPanel.Controls.Add(this.goodsPriceToTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.goodsPriceFromTxtBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.dateToPicker);
            this.queryConditionPanel.MainPanel.Controls.Add(this.dateFromPicker);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceKindChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.specificTypeChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.goodsNameChkBox);
            this.queryConditionPanel.MainPanel.Controls.Add(this.goodsPriceChkBox);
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
            this.invoiceKindComboBox.Location = new System.Drawing.Point(552, 13);
            this.invoiceKindComboBox.Name = "invoiceKindComboBox";
            this.invoiceKindComboBox.Size = new System.Drawing.Size(132, 17);
            this.invoiceKindComboBox.TabIndex = 38;
            this.invoiceKindComboBox.ValueMember = "key";
            // 
            // exportBtn
            // 
            this.exportBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.exportBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(159)))), ((int)(((byte)(34)))));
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
            this.queryBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(159)))), ((int)(((byte)(34)))));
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
            // specificTypeTxtBox
            // 
            this.specificTypeTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.specificTypeTxtBox.Location = new System.Drawing.Point(329, 37);
            this.specificTypeTxtBox.Name = "specificTypeTxtBox";
            this.specificTypeTxtBox.Size = new System.Drawing.Size(132, 19);
            this.specificTypeTxtBox.TabIndex = 29;
            // 
            // goodsNameTxtBox
            // 
            this.goodsNameTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.goodsNameTxtBox.Location = new System.Drawing.Point(329, 10);
            this.goodsNameTxtBox.Name = "goodsNameTxtBox";
            this.goodsNameTxtBox.Size = new System.Drawing.Size(132, 19);
            this.goodsNameTxtBox.TabIndex = 27;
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
            // goodsPriceToTxtBox
            // 
            this.goodsPriceToTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.goodsPriceToTxtBox.Location = new System.Drawing.Point(171, 36);
            this.goodsPriceToTxtBox.Name = "goodsPriceToTxtBox";
            this.goodsPriceToTxtBox.Size = new System.Drawing.Size(74, 19);
            this.goodsPriceToTxtBox.TabIndex = 25;
            this.goodsPriceToTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.invoiceNumFromTxtBox_KeyPress);
            // 
            // goodsPriceFromTxtBox
            // 
            this.goodsPriceFromTxtBox.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.goodsPriceFromTxtBox.Location = new System.Drawing.Point(82, 36);
            this.goodsPriceFromTxtBox.Name = "goodsPriceFromTxtBox";
            this.goodsPriceFromTxtBox.Size = new System.Drawing.Size(74, 19);
            this.goodsPriceFromTxtBox.TabIndex = 24;
            this.goodsPriceFromTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.invoiceNumFromTxtBox_KeyPress);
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
            this.invoiceKindChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.invoiceKindChkBox.FlatAppearance.BorderSize = 2;
            this.invoiceKindChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.invoiceKindChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.invoiceKindChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.invoiceKindChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.invoiceKindChkBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.invoiceKindChkBox.Location = new System.Drawing.Point(483, 14);
            this.invoiceKindChkBox.Name = "invoiceKindChkBox";
            this.invoiceKindChkBox.Size = new System.Drawing.Size(69, 16);
            this.invoiceKindChkBox.TabIndex = 11;
            this.invoiceKindChkBox.Text = "发票种类";
            this.invoiceKindChkBox.UseVisualStyleBackColor = false;
            // 
            // specificTypeChkBox
            // 
            this.specificTypeChkBox.AutoSize = true;
            this.specificTypeChkBox.BackColor = System.Drawing.Color.Transparent;
            this.specificTypeChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.specificTypeChkBox.FlatAppearance.BorderSize = 2;
            this.specificTypeChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.specificTypeChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.specificTypeChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.specificTypeChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.specificTypeChkBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.specificTypeChkBox.Location = new System.Drawing.Point(261, 37);
            this.specificTypeChkBox.Name = "specificTypeChkBox";
            this.specificTypeChkBox.Size = new System.Drawing.Size(69, 16);
            this.specificTypeChkBox.TabIndex = 6;
            this.specificTypeChkBox.Text = "规格型号";
            this.specificTypeChkBox.UseVisualStyleBackColor = false;
            // 
            // goodsNameChkBox
            // 
            this.goodsNameChkBox.AutoSize = true;
            this.goodsNameChkBox.BackColor = System.Drawing.Color.Transparent;
            this.goodsNameChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.goodsNameChkBox.FlatAppearance.BorderSize = 2;
            this.goodsNameChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.goodsNameChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.goodsNameChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.goodsNameChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.goodsNameChkBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.goodsNameChkBox.Location = new System.Drawing.Point(261, 11);
            this.goodsNameChkBox.Name = "goodsNameChkBox";
            this.goodsNameChkBox.Size = new System.Drawing.Size(69, 16);
            this.goodsNameChkBox.TabIndex = 4;
            this.goodsNameChkBox.Text = "商品名称";
            this.goodsNameChkBox.UseVisualStyleBackColor = false;
            // 
            // goodsPriceChkBox
            // 
            this.goodsPriceChkBox.AutoSize = true;
            this.goodsPriceChkBox.BackColor = System.Drawing.Color.Transparent;
            this.goodsPriceChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.goodsPriceChkBox.FlatAppearance.BorderSize = 2;
            this.goodsPriceChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.goodsPriceChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.goodsPriceChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.goodsPriceChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.goodsPriceChkBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.goodsPriceChkBox.Location = new System.Drawing.Point(13, 36);
            this.goodsPriceChkBox.Name = "goodsPriceChkBox";
            this.goodsPriceChkBox.Size = new System.Drawing.Size(69, 16);
            this.goodsPriceChkBox.TabIndex = 3;
            this.goodsPriceChkBox.Text = "商品单价";
            this.goodsPriceChkBox.UseVisualStyleBackColor = false;
            // 
            // invoiceDateChkBox
            // 
            this.invoiceDateChkBox.AutoSize = true;
            this.invoiceDateChkBox.BackColor = System.Drawing.Color.Transparent;
            this.invoiceDateChkBox.Checked = true;
            this.invoiceDateChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.invoiceDateChkBox.Enabled = false;
            this.invoiceDateChkBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.invoiceDateChkBox.FlatAppearance.BorderSize = 2;
            this.invoiceDateChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.invoiceDateChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.invoiceDateChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.invoiceDateChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.invoiceDateChkBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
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
            // SaleInvStatisticsByGoodsFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.ClientSize = new System.Drawing.Size(1044, 525);
            this.Controls.Add(this.summaryDataDsp);
            this.Controls.Add(this.invMainInfoDgView);
            this.Controls.Add(this.queryConditionPanel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(884, 500);
            this.Name = "SaleInvStatisticsByGoodsFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SubMainContentWidget";
            this.Load += new System.EventHandler(this.SaleInvStatisticsByGoodsFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.invMainInfoDgView)).EndInit();
            this.summaryDataDsp.ResumeLayout(false);
            this.summaryDataDsp.PerformLayout();
            this.queryConditionPanel.MainPanel.ResumeLayout(false);
            this.queryConditionPanel.MainPanel.PerformLayout();
            this.queryConditionPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomerMadeControls.CustomerPanel queryConditionPanel;
        private System.Windows.Forms.CheckBox invoiceDateChkBox;
        private System.Windows.Forms.CheckBox goodsPriceChkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox goodsPriceToTxtBox;
        private System.Windows.Forms.TextBox goodsPriceFromTxtBox;
        private System.Windows.Forms.DateTimePicker dateToPicker;
        private System.Windows.Forms.DateTimePicker dateFromPicker;
        private System.Windows.Forms.CheckBox invoiceKindChkBox;
        private System.Windows.Forms.CheckBox specificTypeChkBox;
        private System.Windows.Forms.CheckBox goodsNameChkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox goodsNameTxtBox;
        private System.Windows.Forms.TextBox specificTypeTxtBox;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn mainSpmcColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGgxhColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainJldwColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainZslColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainKpjeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainKpseColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainJshjColumn;
    }
}
