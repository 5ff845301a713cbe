namespace SaleInvoiceComparison
{
    partial class MainFrmset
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrmset));
            this.leftPart = new System.Windows.Forms.ToolStrip();
            this.rightPart = new System.Windows.Forms.Panel();
            this.mainContentPartPnl = new System.Windows.Forms.Panel();
            this.saleInvoiceQueryItemBtn = new CustomerMadeControls.CustomerToolStripButton();
            this.goodsInfoQueryItemBtn = new CustomerMadeControls.CustomerToolStripButton();
            this.salesStatisticsItemBtn = new CustomerMadeControls.CustomerToolStripButton();
            this.goodsStatisticsItemBtn = new CustomerMadeControls.CustomerToolStripButton();
            this.buyAndSalesCompItemBtn = new CustomerMadeControls.CustomerToolStripButton();
            this.summaryReportItemBtn = new CustomerMadeControls.CustomerToolStripButton();
            this.headerPartPnl = new System.Windows.Forms.Panel();
            this.minimizeBtn = new CustomerMadeControls.CustomerButton();
            this.closeBtn = new CustomerMadeControls.CloseButton();
            this.leftPart.SuspendLayout();
            this.mainContentPartPnl.SuspendLayout();
            this.headerPartPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // leftPart
            // 
            this.leftPart.AutoSize = false;
            this.leftPart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(220)))));
            this.leftPart.CanOverflow = false;
            this.leftPart.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPart.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.leftPart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saleInvoiceQueryItemBtn,
            this.goodsInfoQueryItemBtn,
            this.salesStatisticsItemBtn,
            this.goodsStatisticsItemBtn,
            this.buyAndSalesCompItemBtn,
            this.summaryReportItemBtn});
            this.leftPart.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.leftPart.Location = new System.Drawing.Point(4, 4);
            this.leftPart.Name = "leftPart";
            this.leftPart.Padding = new System.Windows.Forms.Padding(0);
            this.leftPart.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.leftPart.Size = new System.Drawing.Size(162, 526);
            this.leftPart.TabIndex = 1;
            // 
            // rightPart
            // 
            this.rightPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rightPart.AutoScroll = true;
            this.rightPart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.rightPart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rightPart.Location = new System.Drawing.Point(169, 4);
            this.rightPart.Margin = new System.Windows.Forms.Padding(0);
            this.rightPart.Name = "rightPart";
            this.rightPart.Size = new System.Drawing.Size(876, 526);
            this.rightPart.TabIndex = 4;
            // 
            // mainContentPartPnl
            // 
            this.mainContentPartPnl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainContentPartPnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.mainContentPartPnl.Controls.Add(this.leftPart);
            this.mainContentPartPnl.Controls.Add(this.rightPart);
            this.mainContentPartPnl.Location = new System.Drawing.Point(0, 70);
            this.mainContentPartPnl.Margin = new System.Windows.Forms.Padding(0);
            this.mainContentPartPnl.Name = "mainContentPartPnl";
            this.mainContentPartPnl.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.mainContentPartPnl.Size = new System.Drawing.Size(1045, 530);
            this.mainContentPartPnl.TabIndex = 7;
            // 
            // saleInvoiceQueryItemBtn
            // 
            this.saleInvoiceQueryItemBtn.AutoSize = false;
            this.saleInvoiceQueryItemBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(148)))), ((int)(((byte)(225)))));
            this.saleInvoiceQueryItemBtn.BorderColor = System.Drawing.Color.Empty;
            this.saleInvoiceQueryItemBtn.Font = new System.Drawing.Font("黑体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.saleInvoiceQueryItemBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.saleInvoiceQueryItemBtn.Image = global::SaleInvoiceComparison.Properties.Resources.销项发票查询;
            this.saleInvoiceQueryItemBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saleInvoiceQueryItemBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saleInvoiceQueryItemBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saleInvoiceQueryItemBtn.Margin = new System.Windows.Forms.Padding(0);
            this.saleInvoiceQueryItemBtn.Name = "saleInvoiceQueryItemBtn";
            this.saleInvoiceQueryItemBtn.Size = new System.Drawing.Size(162, 66);
            this.saleInvoiceQueryItemBtn.Text = "销项发票查询";
            // 
            // goodsInfoQueryItemBtn
            // 
            this.goodsInfoQueryItemBtn.AutoSize = false;
            this.goodsInfoQueryItemBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(148)))), ((int)(((byte)(225)))));
            this.goodsInfoQueryItemBtn.BorderColor = System.Drawing.Color.Empty;
            this.goodsInfoQueryItemBtn.Font = new System.Drawing.Font("黑体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.goodsInfoQueryItemBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.goodsInfoQueryItemBtn.Image = global::SaleInvoiceComparison.Properties.Resources.销项发票明细查询;
            this.goodsInfoQueryItemBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.goodsInfoQueryItemBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.goodsInfoQueryItemBtn.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.goodsInfoQueryItemBtn.Name = "goodsInfoQueryItemBtn";
            this.goodsInfoQueryItemBtn.Size = new System.Drawing.Size(162, 66);
            this.goodsInfoQueryItemBtn.Text = "销项发票明细查询";
            // 
            // salesStatisticsItemBtn
            // 
            this.salesStatisticsItemBtn.AutoSize = false;
            this.salesStatisticsItemBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(148)))), ((int)(((byte)(225)))));
            this.salesStatisticsItemBtn.BorderColor = System.Drawing.Color.Empty;
            this.salesStatisticsItemBtn.Font = new System.Drawing.Font("黑体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.salesStatisticsItemBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.salesStatisticsItemBtn.Image = ((System.Drawing.Image)(resources.GetObject("salesStatisticsItemBtn.Image")));
            this.salesStatisticsItemBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.salesStatisticsItemBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.salesStatisticsItemBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.salesStatisticsItemBtn.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.salesStatisticsItemBtn.Name = "salesStatisticsItemBtn";
            this.salesStatisticsItemBtn.Size = new System.Drawing.Size(162, 66);
            this.salesStatisticsItemBtn.Text = "客户销售统计";
            // 
            // goodsStatisticsItemBtn
            // 
            this.goodsStatisticsItemBtn.AutoSize = false;
            this.goodsStatisticsItemBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(148)))), ((int)(((byte)(225)))));
            this.goodsStatisticsItemBtn.BorderColor = System.Drawing.Color.Empty;
            this.goodsStatisticsItemBtn.Font = new System.Drawing.Font("黑体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.goodsStatisticsItemBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.goodsStatisticsItemBtn.Image = ((System.Drawing.Image)(resources.GetObject("goodsStatisticsItemBtn.Image")));
            this.goodsStatisticsItemBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.goodsStatisticsItemBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.goodsStatisticsItemBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.goodsStatisticsItemBtn.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.goodsStatisticsItemBtn.Name = "goodsStatisticsItemBtn";
            this.goodsStatisticsItemBtn.Size = new System.Drawing.Size(162, 66);
            this.goodsStatisticsItemBtn.Text = "商品统计";
            // 
            // buyAndSalesCompItemBtn
            // 
            this.buyAndSalesCompItemBtn.AutoSize = false;
            this.buyAndSalesCompItemBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(148)))), ((int)(((byte)(225)))));
            this.buyAndSalesCompItemBtn.BorderColor = System.Drawing.Color.Empty;
            this.buyAndSalesCompItemBtn.Font = new System.Drawing.Font("黑体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buyAndSalesCompItemBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.buyAndSalesCompItemBtn.Image = ((System.Drawing.Image)(resources.GetObject("buyAndSalesCompItemBtn.Image")));
            this.buyAndSalesCompItemBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buyAndSalesCompItemBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buyAndSalesCompItemBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buyAndSalesCompItemBtn.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.buyAndSalesCompItemBtn.Name = "buyAndSalesCompItemBtn";
            this.buyAndSalesCompItemBtn.Size = new System.Drawing.Size(162, 66);
            this.buyAndSalesCompItemBtn.Text = "进销项比对";
            // 
            // summaryReportItemBtn
            // 
            this.summaryReportItemBtn.AutoSize = false;
            this.summaryReportItemBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(148)))), ((int)(((byte)(225)))));
            this.summaryReportItemBtn.BorderColor = System.Drawing.Color.Empty;
            this.summaryReportItemBtn.Font = new System.Drawing.Font("黑体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.summaryReportItemBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.summaryReportItemBtn.Image = ((System.Drawing.Image)(resources.GetObject("summaryReportItemBtn.Image")));
            this.summaryReportItemBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.summaryReportItemBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.summaryReportItemBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.summaryReportItemBtn.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.summaryReportItemBtn.Name = "summaryReportItemBtn";
            this.summaryReportItemBtn.Size = new System.Drawing.Size(162, 66);
            this.summaryReportItemBtn.Text = "汇总报表";
            // 
            // headerPartPnl
            // 
            this.headerPartPnl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.headerPartPnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(220)))));
            this.headerPartPnl.BackgroundImage = global::SaleInvoiceComparison.Properties.Resources.headerBg;
            this.headerPartPnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.headerPartPnl.Controls.Add(this.minimizeBtn);
            this.headerPartPnl.Controls.Add(this.closeBtn);
            this.headerPartPnl.Location = new System.Drawing.Point(0, 0);
            this.headerPartPnl.Margin = new System.Windows.Forms.Padding(0);
            this.headerPartPnl.Name = "headerPartPnl";
            this.headerPartPnl.Size = new System.Drawing.Size(1045, 70);
            this.headerPartPnl.TabIndex = 6;
            // 
            // minimizeBtn
            // 
            this.minimizeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minimizeBtn.BackColor = System.Drawing.Color.Transparent;
            this.minimizeBtn.BackgroundImage = global::SaleInvoiceComparison.Properties.Resources.最小化;
            this.minimizeBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.minimizeBtn.HoverImage = global::SaleInvoiceComparison.Properties.Resources.最小化_hover;
            this.minimizeBtn.Location = new System.Drawing.Point(992, 4);
            this.minimizeBtn.Margin = new System.Windows.Forms.Padding(0);
            this.minimizeBtn.Name = "minimizeBtn";
            this.minimizeBtn.NormalImage = global::SaleInvoiceComparison.Properties.Resources.最小化;
            this.minimizeBtn.Size = new System.Drawing.Size(18, 18);
            this.minimizeBtn.TabIndex = 1;
            this.minimizeBtn.Click += new System.EventHandler(this.minimizeBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeBtn.BackColor = System.Drawing.Color.Transparent;
            this.closeBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("closeBtn.BackgroundImage")));
            this.closeBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.closeBtn.Location = new System.Drawing.Point(1020, 4);
            this.closeBtn.Margin = new System.Windows.Forms.Padding(0);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(18, 18);
            this.closeBtn.TabIndex = 0;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // MainFrmset
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1045, 600);
            this.ControlBox = false;
            this.Controls.Add(this.mainContentPartPnl);
            this.Controls.Add(this.headerPartPnl);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainFrmset";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "宽谷销项发票管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainFrmset_Load);
            this.Shown += new System.EventHandler(this.MainFrmset_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainFrmset_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainFrmset_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainFrmset_MouseUp);
            this.leftPart.ResumeLayout(false);
            this.leftPart.PerformLayout();
            this.mainContentPartPnl.ResumeLayout(false);
            this.headerPartPnl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip leftPart;
        private CustomerMadeControls.CustomerToolStripButton saleInvoiceQueryItemBtn;
        private System.Windows.Forms.Panel rightPart;
        private CustomerMadeControls.CustomerToolStripButton goodsInfoQueryItemBtn;
        private CustomerMadeControls.CustomerToolStripButton salesStatisticsItemBtn;
        private CustomerMadeControls.CustomerToolStripButton goodsStatisticsItemBtn;
        private CustomerMadeControls.CustomerToolStripButton summaryReportItemBtn;
        private CustomerMadeControls.CustomerToolStripButton buyAndSalesCompItemBtn;
        private System.Windows.Forms.Panel headerPartPnl;
        private System.Windows.Forms.Panel mainContentPartPnl;
        private CustomerMadeControls.CloseButton closeBtn;
        private CustomerMadeControls.CustomerButton minimizeBtn;
    }
}
