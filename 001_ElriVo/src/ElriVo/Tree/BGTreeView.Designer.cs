namespace ElriVo.Tree
{
    partial class BGTreeView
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.bgTreeViewInner = new ElriVo.Tree.BGTreeViewInner();
            this.SuspendLayout();
            // 
            // bgTreeViewInner
            // 
            this.bgTreeViewInner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bgTreeViewInner.BackColor = System.Drawing.Color.White;
            this.bgTreeViewInner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.bgTreeViewInner.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.bgTreeViewInner.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.bgTreeViewInner.FullRowSelect = true;
            this.bgTreeViewInner.ItemHeight = 32;
            this.bgTreeViewInner.LineColor = System.Drawing.Color.White;
            this.bgTreeViewInner.Location = new System.Drawing.Point(1, 1);
            this.bgTreeViewInner.Name = "bgTreeViewInner";
            this.bgTreeViewInner.ShowLines = false;
            this.bgTreeViewInner.ShowPlusMinus = false;
            this.bgTreeViewInner.ShowRootLines = false;
            this.bgTreeViewInner.Size = new System.Drawing.Size(256, 249);
            this.bgTreeViewInner.TabIndex = 0;
            // 
            // BGTreeView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.bgTreeViewInner);
            this.Name = "BGTreeView";
            this.Size = new System.Drawing.Size(258, 251);
            this.Load += new System.EventHandler(this.BGTreeView_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private BGTreeViewInner bgTreeViewInner;
    }
}
