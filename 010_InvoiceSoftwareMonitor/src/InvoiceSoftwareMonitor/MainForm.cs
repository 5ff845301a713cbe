using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonUtils;
using InvoiceSoftwareMonitor.kits;

namespace InvoiceSoftwareMonitor
{
    /// <summary>
    /// 开票软件监控：不显示的窗体，每秒查看所选平台的开票软件进程；进程结束后弹出提示，
    /// 把这次反馈放进 SuggestionInfoMg 的队列，记日志后退出。
    /// </summary>
    public class MainForm : Form
    {
        private readonly Timer timer = new Timer { Interval = 1000 };
        private readonly string processName;
        private int watchedProcessId;

        public MainForm(PlatformType pt)
        {
            // 不显示：无边框的 1x1 窗体放在屏幕之外
            ShowInTaskbar = false;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = new System.Drawing.Rectangle(-2000, -2000, 1, 1);
            // 进程名取自配置中以平台名为键的设置
            processName = ConfigurationManager.AppSettings[pt.ToString()];
            Log("开始监控 " + pt + "：" + processName);
            timer.Tick += (s, e) => CheckProcess();
            timer.Start();
        }

        private void CheckProcess()
        {
            Process running = string.IsNullOrEmpty(processName) ? null : Process.GetProcessesByName(processName).FirstOrDefault();
            if (running != null)
            {
                watchedProcessId = running.Id;
                return;
            }
            if (watchedProcessId == 0)
                return;
            timer.Stop();
            Log("开票软件已退出，进程 " + watchedProcessId);
            using (PromptForm prompt = new PromptForm())
                prompt.ShowDialog();
            SuggestionInfoMg.Enqueue(new SuggestionInfo { ProcessId = watchedProcessId, Satisfaction = "", Suggestion = "" });
            Close();
        }

        private static void Log(string content)
        {
            TextFileOperate.LogContent(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log") + Path.DirectorySeparatorChar, content);
        }
    }
}
