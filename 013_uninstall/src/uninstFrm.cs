using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace uninstall
{
    /// <summary>
    /// 卸载入口窗体：交互卸载时请用户确认，静默卸载（带参数启动）时直接进行；
    /// 读取设置 UninstallPath 所指的卸载清单，交给 UninstProFrm 删除。
    /// </summary>
    public class uninstFrm : Form
    {
        private readonly bool silent;
        internal readonly Button btnOk = new Button { Text = "卸载", Location = new System.Drawing.Point(150, 90) };
        internal readonly Button btnCancel = new Button { Text = "取消", Location = new System.Drawing.Point(240, 90) };

        public uninstFrm()
        {
            Text = "卸载";
            ClientSize = new System.Drawing.Size(340, 130);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Controls.Add(new Label { Text = "确定要卸载本程序及其所有组件吗？", AutoSize = true, Location = new System.Drawing.Point(20, 30) });
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            btnOk.Click += (s, e) => Uninstall();
            btnCancel.Click += (s, e) => Close();
        }

        /// <summary> 任务计划带参数启动：不询问，直接卸载 </summary>
        public uninstFrm(string arg) : this()
        {
            silent = true;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (silent)
                Uninstall();
        }

        /// <summary> 安装目录：卸载程序所在的 Uninstall 目录的上一级 </summary>
        internal static string AppPath
        {
            get { return Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/')).FullName; }
        }

        private void Uninstall()
        {
            string setting = ConfigurationManager.AppSettings["UninstallPath"];
            string xmlPath = Path.Combine(AppPath, setting.TrimStart('\\', '/').Replace('\\', Path.DirectorySeparatorChar));
            XDocument document = XDocument.Load(xmlPath);
            Hide();
            using (UninstProFrm progress = new UninstProFrm(document, AppPath))
                progress.ShowDialog();
            try
            {
                // 卸载完成后上报卸载统计；服务不可用时只在控制台提示
                new UninstallUpload().upload(ConfigurationManager.AppSettings["BasicProjectName"], "", "", silent ? "计划任务卸载" : "用户卸载", "");
            }
            catch (Exception ex)
            {
                Console.WriteLine("上报卸载信息失败：" + ex.Message);
            }
            Close();
        }
    }
}
