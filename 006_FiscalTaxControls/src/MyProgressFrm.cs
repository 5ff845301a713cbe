/*
 * Small fixed dialog that mirrors a caller's BackgroundWorker. Progress events move its bar and
 * texts, and completion closes it. When the user tries to close it, it asks for confirmation and
 * then requests cancellation. toExit decides whether a close goes ahead without asking.
 */
using System.Windows.Forms;

namespace FiscalTax.Controls
{
    public class MyProgressFrm : Form
    {
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Set once the work completes or the user confirms leaving. While it is false, every close
        /// attempt raises the confirmation prompt.
        /// </summary>
        private bool toExit = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labtext;

        /// <summary>
        /// 缓存任务下载进度框，传递上层调用的子线程方法
        /// </summary>
        /// <param name="backgroundWorker1"></param>
        /// <param name="vMax"></param>
        public MyProgressFrm(System.ComponentModel.BackgroundWorker backgroundWorker1, int vMax)
        {

            InitializeComponent();

            this.FormClosing += new FormClosingEventHandler(ProcessForm_FormClosing);

            this.backgroundWorker1 = backgroundWorker1;
            // Enables reporting and cancellation on the shared worker, so callers need not do it.
            // A vMax of zero or less keeps the bar's default maximum.
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            //绑定子线程，不断监听执行信息
            backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);

            //进度条最大值
            if (vMax > 0)
            {
                this.progressBar1.Maximum = vMax;
            }

        }

        /// <summary>
        /// 当监听上级调用线完成操作之后，或者抛出异常，关闭当前窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // toExit is set before Close so that FormClosing lets the form go without prompting.
            // An exception from the work is shown first.
            toExit = true;
            /** 抛出异常操作 **/
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            this.Close();
        }

        /// <summary>
        /// UserState must be non-null and the percentage must lie within the bar's range, since
        /// both are used directly. A report of 30 shows "30%", and a report of 0 shows "0%".
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.progressBar1.Visible = true;
            //显示操作信息
            this.labtext.Text = e.UserState.ToString();
            //循环加载进度条
            this.progressBar1.Value = e.ProgressPercentage;

            this.label2.Text = e.ProgressPercentage.ToString("##0") + "%";
        }

        /// <summary>
        /// 在线程还没有处理任务完成之前，进度条的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProcessForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (toExit)
            {
                return;
            }

            // OK requests cancellation and lets the close continue, while Cancel keeps the dialog
            // open. The work stops only if it checks for the pending cancellation.
            if (MessageBox.Show(this, "确定要先退出额外任务的执行，主任务完成后再进一步处理吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                toExit = true;
                backgroundWorker1.CancelAsync();
            }
            else
            {
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.labtext = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 38);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 23);
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(378, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "0%";
            // 
            // labtext
            // 
            this.labtext.AutoSize = true;
            this.labtext.Location = new System.Drawing.Point(12, 14);
            this.labtext.Name = "labtext";
            this.labtext.Size = new System.Drawing.Size(65, 12);
            this.labtext.TabIndex = 2;
            this.labtext.Text = "正在处理...";
            // 
            // MyProgressFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 76);
            this.Controls.Add(this.labtext);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyProgressFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "进度";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
