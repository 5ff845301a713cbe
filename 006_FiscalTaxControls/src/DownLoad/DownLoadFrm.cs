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

        /// <summary>
        /// 下载到 dir：relativeDir 时相对于程序目录，为空时为程序的 setup\appdownload；unzip 时下载完成后解压到该目录
        /// </summary>
        public DownLoadFrm(string url, string fileName, string doneMsg, string busyMsg, string dir, bool topMost, bool relativeDir, bool unzip)
            : this(url, fileName, doneMsg, busyMsg, Folder(dir, relativeDir))
        {
            TopMost = topMost;
            string folder = Folder(dir, relativeDir);
            if (unzip)
                FormClosing += (s, e) =>
                {
                    if (DialogResult == DialogResult.OK)
                        System.IO.Compression.ZipFile.ExtractToDirectory(Path.Combine(folder, fileName), folder);
                };
        }

        private static string Folder(string dir, bool relativeDir)
        {
            return string.IsNullOrEmpty(dir) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setup", "appdownload") : relativeDir ? System.Windows.Forms.Application.StartupPath + dir : dir;
        }
    }
}
