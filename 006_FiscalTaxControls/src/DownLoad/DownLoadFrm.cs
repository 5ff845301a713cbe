using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FiscalTax.Controls.DownLoad
{
    /// <summary> 下载文件到指定目录并显示进度；下载完成时 DialogResult 为 OK </summary>
    public class DownLoadFrm : Form
    {
        private readonly Label label = new Label { Location = new Point(20, 20), Size = new Size(360, 20) };
        private readonly ProgressBar bar = new ProgressBar { Location = new Point(20, 50), Size = new Size(360, 20) };

        public DownLoadFrm(string url, string fileName, string doneMsg, string busyMsg, string dir)
        {
            Text = "下载";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(400, 90);
            label.Text = busyMsg;
            Controls.Add(label);
            Controls.Add(bar);
            Shown += (s, e) => DownLoadFile.Download(SysDomain.ZipMotherName, fileName, "", url, Path.Combine(dir, fileName),
                (received, total) => BeginInvoke(new MethodInvoker(() => bar.Value = total > 0 ? (int)(received * 100 / total) : 0)),
                () => BeginInvoke(new MethodInvoker(() => { label.Text = doneMsg; DialogResult = DialogResult.OK; })),
                ex => BeginInvoke(new MethodInvoker(() => { WriteLog.Write(ex); DialogResult = DialogResult.Abort; })), false);
        }
    }
}
