/*
 * A small modal progress window: it runs the work on a thread once shown, hands it the
 * PerformStepFuncType callback, and closes when the work ends. An exception from the work is
 * shown to the user, not thrown.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SaleInvoiceComparison
{
    public class SimpleProgressFrm : Form
    {
        /// <summary>
        /// Sets the bar's total and the size of one step when given, then advances one step and
        /// shows the message.
        /// </summary>
        public delegate void PerformStepFuncType(int? total = null, int? oneStepProgressValue = null, string message = null);

        private readonly ParameterizedThreadStart work;
        private readonly ProgressBar progressBar = new ProgressBar { Location = new Point(20, 20), Size = new Size(360, 20), Maximum = 100 };
        private readonly Label messageLbl = new Label { Location = new Point(20, 50), Size = new Size(360, 20) };
        private int step = 10;

        public SimpleProgressFrm(ParameterizedThreadStart work, string title)
        {
            this.work = work;
            Text = title;
            ClientSize = new Size(400, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            Controls.Add(progressBar);
            Controls.Add(messageLbl);
        }

        private void PerformStep(int? total, int? oneStepProgressValue, string message)
        {
            BeginInvoke((Action)(() =>
            {
                if (total.HasValue) { progressBar.Maximum = total.Value; }
                if (oneStepProgressValue.HasValue) { step = oneStepProgressValue.Value; }
                progressBar.Value = Math.Min(progressBar.Maximum, progressBar.Value + step);
                if (message != null) { messageLbl.Text = message; }
            }));
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            new Thread(() =>
            {
                Exception failure = null;
                try
                {
                    work(new PerformStepFuncType(PerformStep));
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                BeginInvoke((Action)(() =>
                {
                    if (failure != null) { MessageBox.Show(this, failure.Message, Text); }
                    Close();
                }));
            }) { IsBackground = true }.Start();
        }
    }
}
