namespace ElriVo.MimeVik.ScrollBar
{
    partial class BGVScrollBar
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ScrollBar = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // ScrollBar
            // 
            this.ScrollBar.BackColor = System.Drawing.Color.Blue;
            this.ScrollBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ScrollBar.Location = new System.Drawing.Point(0, 0);
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(20, 40);
            this.ScrollBar.TabIndex = 0;
            this.ScrollBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseDown);
            this.ScrollBar.MouseEnter += new System.EventHandler(this.ScrollBar_MouseEnter);
            this.ScrollBar.MouseLeave += new System.EventHandler(this.ScrollBar_MouseLeave);
            this.ScrollBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseMove);
            this.ScrollBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseUp);
            // 
            // BGVScrollBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.ScrollBar);
            this.Name = "ScrollBarBg";
            this.Size = new System.Drawing.Size(20, 150);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollBarBg_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollBarBg_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel ScrollBar;
    }
}
