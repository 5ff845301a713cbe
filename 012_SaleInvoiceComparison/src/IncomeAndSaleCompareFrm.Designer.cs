using System;
using System.Windows.Forms;
using System.ComponentModel;
using SaleInvoiceComparison.Properties;
using CustomerMadeControls;
using System.Drawing;

namespace SaleInvoiceComparison
{
    partial class IncomeAndSaleCompareFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// 释放所有正在使用的资源。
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle invMainInfoDgView_colHeaderCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle invMainInfoDgView_defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.invMainInfoDgView = new System.Windows.Forms.DataGridView();
            this.mainJxspmcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainJxggxhColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainJxjldwColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainJxslColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainXxspmcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainXxggxhColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainXxjldwColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainXxslColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainSlcyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainOperationColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.summaryDataDsp = new System.Windows.Forms.StatusStrip();
            this.sumDataLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.blankLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.firstPageBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.prevPageBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.nextPageBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.lastPageBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.pageInfoLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.queryConditionPanel = new CustomerMadeControls.CustomerPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.invoiceDateToPicker = new System.Windows.Forms.DateTimePicker();
            this.invoiceDateFromPicker = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.ignoredGoodsBtn = new System.Windows.Forms.Button();
            this.queryBtn = new System.Windows.Forms.Button();
            this.taxDateToPicker = new System.Windows.Forms.DateTimePicker();
            this.taxDateFromPicker = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.onlyIncludeSpecInvRadio = new System.Windows.Forms.RadioButton();
            this.includeAllInvRadio = new System.Windows.Forms.RadioButton();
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
            invMainInfoDgView_colHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            invMainInfoDgView_colHeaderCellStyle.BackColor = Color.FromArgb(246, 246, 246);
            invMainInfoDgView_colHeaderCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            invMainInfoDgView_colHeaderCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            invMainInfoDgView_colHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            invMainInfoDgView_colHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            invMainInfoDgView_colHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.invMainInfoDgView.ColumnHeadersDefaultCellStyle = invMainInfoDgView_colHeaderCellStyle;
            this.invMainInfoDgView.ColumnHeadersHeight = 25;
            this.invMainInfoDgView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mainJxspmcColumn,
            this.mainJxggxhColumn,
            this.mainJxjldwColumn,
            this.mainJxslColumn,
            this.mainXxspmcColumn,
            this.mainXxggxhColumn,
            this.mainXxjldwColumn,
            this.mainXxslColumn,
            this.mainSlcyColumn,
            this.mainOperationColumn});
            invMainInfoDgView_defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            invMainInfoDgView_defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            invMainInfoDgView_defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            invMainInfoDgView_defaultCellStyle.ForeColor = Color.FromArgb(31, 31, 31);
            invMainInfoDgView_defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            invMainInfoDgView_defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            invMainInfoDgView_defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.invMainInfoDgView.DefaultCellStyle = invMainInfoDgView_defaultCellStyle;
            this.invMainInfoDgView.EnableHeadersVisualStyles = false;
            this.invMainInfoDgView.GridColor = Color.FromArgb(160, 160, 160);
            this.invMainInfoDgView.Location = new System.Drawing.Point(0, 70);
            this.invMainInfoDgView.Margin = new System.Windows.Forms.Padding(0);
            this.invMainInfoDgView.MultiSelect = false;
            this.invMainInfoDgView.Name = "invMainInfoDgView";
            this.invMainInfoDgView.ReadOnly = true;
            this.invMainInfoDgView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.invMainInfoDgView.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.invMainInfoDgView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.invMainInfoDgView.RowTemplate.Height = 23;
            this.invMainInfoDgView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.invMainInfoDgView.ShowEditingIcon = false;
            this.invMainInfoDgView.Size = new System.Drawing.Size(1044, 410);
            this.invMainInfoDgView.TabIndex = 7;
            this.invMainInfoDgView.CellClick += new DataGridViewCellEventHandler(invMainInfoDgView_CellClick);
            this.invMainInfoDgView.CellFormatting += new DataGridViewCellFormattingEventHandler(invMainInfoDgView_CellFormatting);
            this.invMainInfoDgView.RowStateChanged += new DataGridViewRowStateChangedEventHandler(commonDgView_RowStateChanged);
            this.invMainInfoDgView.Paint += new PaintEventHandler(commonDgView_Paint);
            // 
            // mainJxspmcColumn
            // 
            this.mainJxspmcColumn.DataPropertyName = "jxspmc";
            this.mainJxspmcColumn.HeaderText = "进项商品名称";
            this.mainJxspmcColumn.Name = "mainJxspmcColumn";
            this.mainJxspmcColumn.ReadOnly = true;
            this.mainJxspmcColumn.Width = 101;
            // 
            // mainJxggxhColumn
            // 
            this.mainJxggxhColumn.DataPropertyName = "jxggxh";
            this.mainJxggxhColumn.HeaderText = "规格型号";
            this.mainJxggxhColumn.Name = "mainJxggxhColumn";
            this.mainJxggxhColumn.ReadOnly = true;
            this.mainJxggxhColumn.Width = 77;
            // 
            // mainJxjldwColumn
            // 
            this.mainJxjldwColumn.DataPropertyName = "jxjldw";
            this.mainJxjldwColumn.HeaderText = "计量单位";
            this.mainJxjldwColumn.Name = "mainJxjldwColumn";
            this.mainJxjldwColumn.ReadOnly = true;
            this.mainJxjldwColumn.Width = 77;
            // 
            // mainJxslColumn
            // 
            this.mainJxslColumn.DataPropertyName = "jxsl";
            this.mainJxslColumn.HeaderText = "数量";
            this.mainJxslColumn.Name = "mainJxslColumn";
            this.mainJxslColumn.ReadOnly = true;
            this.mainJxslColumn.Width = 53;
            // 
            // mainXxspmcColumn
            // 
            this.mainXxspmcColumn.DataPropertyName = "xxspmc";
            this.mainXxspmcColumn.HeaderText = "销项商品名称";
            this.mainXxspmcColumn.Name = "mainXxspmcColumn";
            this.mainXxspmcColumn.ReadOnly = true;
            this.mainXxspmcColumn.Width = 101;
            // 
            // mainXxggxhColumn
            // 
            this.mainXxggxhColumn.DataPropertyName = "xxggxh";
            this.mainXxggxhColumn.HeaderText = "规格型号";
            this.mainXxggxhColumn.Name = "mainXxggxhColumn";
            this.mainXxggxhColumn.ReadOnly = true;
            this.mainXxggxhColumn.Width = 77;
            // 
            // mainXxjldwColumn
            // 
            this.mainXxjldwColumn.DataPropertyName = "xxjldw";
            this.mainXxjldwColumn.HeaderText = "计量单位";
            this.mainXxjldwColumn.Name = "mainXxjldwColumn";
            this.mainXxjldwColumn.ReadOnly = true;
            this.mainXxjldwColumn.Width = 77;
            // 
            // mainXxslColumn
            // 
            this.mainXxslColumn.DataPropertyName = "xxsl";
            this.mainXxslColumn.HeaderText = "数量";
            this.mainXxslColumn.Name = "mainXxslColumn";
            this.mainXxslColumn.ReadOnly = true;
            this.mainXxslColumn.Width = 53;
            // 
            // mainSlcyColumn
            // 
            this.mainSlcyColumn.DataPropertyName = "slcy";
            this.mainSlcyColumn.HeaderText = "数量差异";
            this.mainSlcyColumn.Name = "mainSlcyColumn";
            this.mainSlcyColumn.ReadOnly = true;
            this.mainSlcyColumn.Width = 77;
            // 
            // mainOperationColumn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.NullValue = null;
            this.mainOperationColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.mainOperationColumn.HeaderText = "操作";
            this.mainOperationColumn.MinimumWidth = 100;
            this.mainOperationColumn.Name = "mainOperationColumn";
            this.mainOperationColumn.ReadOnly = true;
            this.mainOperationColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            this.summaryDataDsp.Location = new System.Drawing.Point(0, 484);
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
            this.sumDataLbl.BorderStyle = Border3DStyle.Adjust;
            this.sumDataLbl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sumDataLbl.Name = "sumDataLbl";
            this.sumDataLbl.Size = new System.Drawing.Size(95, 17);
            this.sumDataLbl.Text = "总共{sumCnt}条";
            // 
            // blankLbl
            // 
            this.blankLbl.AutoSize = false;
            this.blankLbl.BackColor = System.Drawing.Color.Transparent;
            this.blankLbl.Name = "blankLbl";
            this.blankLbl.Size = new System.Drawing.Size(288, 17);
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
            this.queryConditionPanel.BackColor = Color.FromArgb(241, 241, 241);
            this.queryConditionPanel.HeaderComment = "默认显示当前年份数据";
            this.queryConditionPanel.HeaderTitle = "查询条件";
            this.queryConditionPanel.Location = new System.Drawing.Point(0, 0);
            this.queryConditionPanel.MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.queryConditionPanel.MainPanel.BackColor = System.Drawing.Color.White;
            this.queryConditionPanel.MainPanel.Controls.Add(this.includeAllInvRadio);
            this.queryConditionPanel.MainPanel.Controls.Add(this.onlyIncludeSpecInvRadio);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label4);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label3);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceDateToPicker);
            this.queryConditionPanel.MainPanel.Controls.Add(this.invoiceDateFromPicker);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label2);
            this.queryConditionPanel.MainPanel.Controls.Add(this.ignoredGoodsBtn);
            this.queryConditionPanel.MainPanel.Controls.Add(this.queryBtn);
            this.queryConditionPanel.MainPanel.Controls.Add(this.taxDateToPicker);
            this.queryConditionPanel.MainPanel.Controls.Add(this.taxDateFromPicker);
            this.queryConditionPanel.MainPanel.Controls.Add(this.label1);
            this.queryConditionPanel.MainPanel.Location = new System.Drawing.Point(0, 29);
            this.queryConditionPanel.MainPanel.Name = "MainPanel";
            this.queryConditionPanel.MainPanel.Size = new System.Drawing.Size(1040, 36);
            this.queryConditionPanel.MainPanel.TabIndex = 1;
            this.queryConditionPanel.Margin = new System.Windows.Forms.Padding(0);
            this.queryConditionPanel.MinimumSize = new System.Drawing.Size(880, 55);
            this.queryConditionPanel.Name = "queryConditionPanel";
            this.queryConditionPanel.Size = new System.Drawing.Size(1040, 65);
            this.queryConditionPanel.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(319, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 43;
            this.label4.Text = "销项开票日期";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 42;
            this.label3.Text = "进项认证所属期";
            // 
            // invoiceDateToPicker
            // 
            this.invoiceDateToPicker.Font = new Font("新宋体", 10F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.invoiceDateToPicker.Format = DateTimePickerFormat.Short;
            this.invoiceDateToPicker.Location = new System.Drawing.Point(507, 9);
            this.invoiceDateToPicker.Name = "invoiceDateToPicker";
            this.invoiceDateToPicker.Size = new System.Drawing.Size(76, 19);
            this.invoiceDateToPicker.TabIndex = 4;
            // 
            // invoiceDateFromPicker
            // 
            this.invoiceDateFromPicker.Font = new Font("新宋体", 10F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.invoiceDateFromPicker.Format = DateTimePickerFormat.Short;
            this.invoiceDateFromPicker.Location = new System.Drawing.Point(402, 9);
            this.invoiceDateFromPicker.Name = "invoiceDateFromPicker";
            this.invoiceDateFromPicker.Size = new System.Drawing.Size(76, 19);
            this.invoiceDateFromPicker.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(484, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 41;
            this.label2.Text = "至";
            // 
            // ignoredGoodsBtn
            // 
            this.ignoredGoodsBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ignoredGoodsBtn.BackColor = Color.FromArgb(72, 159, 34);
            this.ignoredGoodsBtn.FlatStyle = FlatStyle.Flat;
            this.ignoredGoodsBtn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ignoredGoodsBtn.ForeColor = System.Drawing.Color.White;
            this.ignoredGoodsBtn.Location = new System.Drawing.Point(957, 7);
            this.ignoredGoodsBtn.Name = "ignoredGoodsBtn";
            this.ignoredGoodsBtn.Size = new System.Drawing.Size(75, 23);
            this.ignoredGoodsBtn.TabIndex = 6;
            this.ignoredGoodsBtn.Text = "忽略商品";
            this.ignoredGoodsBtn.UseVisualStyleBackColor = false;
            this.ignoredGoodsBtn.Click += new System.EventHandler(this.ignoredGoodsBtn_Click);
            // 
            // queryBtn
            // 
            this.queryBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.queryBtn.BackColor = Color.FromArgb(72, 159, 34);
            this.queryBtn.FlatStyle = FlatStyle.Flat;
            this.queryBtn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.queryBtn.ForeColor = System.Drawing.Color.White;
            this.queryBtn.Location = new System.Drawing.Point(876, 7);
            this.queryBtn.Name = "queryBtn";
            this.queryBtn.Size = new System.Drawing.Size(75, 23);
            this.queryBtn.TabIndex = 5;
            this.queryBtn.Text = "查  询";
            this.queryBtn.UseVisualStyleBackColor = false;
            this.queryBtn.Click += new System.EventHandler(this.queryBtn_Click);
            // 
            // taxDateToPicker
            // 
            this.taxDateToPicker.CustomFormat = "yyyy-MM";
            this.taxDateToPicker.Font = new Font("新宋体", 10F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.taxDateToPicker.Format = DateTimePickerFormat.Custom;
            this.taxDateToPicker.Location = new System.Drawing.Point(213, 9);
            this.taxDateToPicker.Name = "taxDateToPicker";
            this.taxDateToPicker.ShowUpDown = true;
            this.taxDateToPicker.Size = new System.Drawing.Size(74, 19);
            this.taxDateToPicker.TabIndex = 2;
            this.taxDateToPicker.ValueChanged += new System.EventHandler(this.dateToPicker_ValueChanged);
            // 
            // taxDateFromPicker
            // 
            this.taxDateFromPicker.CustomFormat = "yyyy-MM";
            this.taxDateFromPicker.Font = new Font("新宋体", 10F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.taxDateFromPicker.Format = DateTimePickerFormat.Custom;
            this.taxDateFromPicker.Location = new System.Drawing.Point(115, 9);
            this.taxDateFromPicker.Name = "taxDateFromPicker";
            this.taxDateFromPicker.ShowUpDown = true;
            this.taxDateFromPicker.Size = new System.Drawing.Size(74, 19);
            this.taxDateFromPicker.TabIndex = 1;
            this.taxDateFromPicker.ValueChanged += new System.EventHandler(this.dateFromPicker_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(193, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "至";
            // 
            // onlyIncludeSpecInvRadio
            // 
            this.onlyIncludeSpecInvRadio.AutoSize = true;
            this.onlyIncludeSpecInvRadio.Checked = true;
            this.onlyIncludeSpecInvRadio.Location = new System.Drawing.Point(605, 10);
            this.onlyIncludeSpecInvRadio.Name = "onlyIncludeSpecInvRadio";
            this.onlyIncludeSpecInvRadio.Size = new System.Drawing.Size(107, 16);
            this.onlyIncludeSpecInvRadio.TabIndex = 45;
            this.onlyIncludeSpecInvRadio.TabStop = true;
            this.onlyIncludeSpecInvRadio.Text = "销项仅比对专票";
            this.onlyIncludeSpecInvRadio.UseVisualStyleBackColor = true;
            // 
            // includeAllInvRadio
            // 
            this.includeAllInvRadio.AutoSize = true;
            this.includeAllInvRadio.Location = new System.Drawing.Point(718, 10);
            this.includeAllInvRadio.Name = "includeAllInvRadio";
            this.includeAllInvRadio.Size = new System.Drawing.Size(119, 16);
            this.includeAllInvRadio.TabIndex = 46;
            this.includeAllInvRadio.Text = "销项比对所有发票";
            this.includeAllInvRadio.UseVisualStyleBackColor = true;
            // 
            // IncomeAndSaleCompareFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.FromArgb(241, 241, 241);
            this.ClientSize = new System.Drawing.Size(1044, 509);
            this.Controls.Add(this.summaryDataDsp);
            this.Controls.Add(this.invMainInfoDgView);
            this.Controls.Add(this.queryConditionPanel);
            this.ForeColor = Color.FromArgb(31, 31, 31);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(884, 500);
            this.Name = "IncomeAndSaleCompareFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "SubMainContentWidget";
            this.Load += new System.EventHandler(this.IncomeAndSaleCompareFrm_Load);
            this.Shown += new System.EventHandler(this.IncomeAndSaleCompareFrm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.invMainInfoDgView)).EndInit();
            this.summaryDataDsp.ResumeLayout(false);
            this.summaryDataDsp.PerformLayout();
            this.queryConditionPanel.MainPanel.ResumeLayout(false);
            this.queryConditionPanel.MainPanel.PerformLayout();
            this.queryConditionPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DateTimePicker taxDateToPicker;
        private System.Windows.Forms.DateTimePicker taxDateFromPicker;
        private System.Windows.Forms.Label label1;
        private CustomerPanel queryConditionPanel;
        private System.Windows.Forms.Button ignoredGoodsBtn;
        private System.Windows.Forms.Button queryBtn;
        private System.Windows.Forms.DataGridView invMainInfoDgView;
        private System.Windows.Forms.StatusStrip summaryDataDsp;
        private System.Windows.Forms.ToolStripStatusLabel sumDataLbl;
        private System.Windows.Forms.ToolStripStatusLabel blankLbl;
        private System.Windows.Forms.ToolStripStatusLabel firstPageBtn;
        private System.Windows.Forms.ToolStripStatusLabel prevPageBtn;
        private System.Windows.Forms.ToolStripStatusLabel nextPageBtn;
        private System.Windows.Forms.ToolStripStatusLabel lastPageBtn;
        private System.Windows.Forms.ToolStripStatusLabel pageInfoLbl;
        private System.Windows.Forms.DateTimePicker invoiceDateToPicker;
        private System.Windows.Forms.DateTimePicker invoiceDateFromPicker;
        private System.Windows.Forms.Label label2;
        private Label label4;
        private Label label3;
        private DataGridViewTextBoxColumn mainJxspmcColumn;
        private DataGridViewTextBoxColumn mainJxggxhColumn;
        private DataGridViewTextBoxColumn mainJxjldwColumn;
        private DataGridViewTextBoxColumn mainJxslColumn;
        private DataGridViewTextBoxColumn mainXxspmcColumn;
        private DataGridViewTextBoxColumn mainXxggxhColumn;
        private DataGridViewTextBoxColumn mainXxjldwColumn;
        private DataGridViewTextBoxColumn mainXxslColumn;
        private DataGridViewTextBoxColumn mainSlcyColumn;
        private DataGridViewImageColumn mainOperationColumn;
        private RadioButton includeAllInvRadio;
        private RadioButton onlyIncludeSpecInvRadio;
    }
}
