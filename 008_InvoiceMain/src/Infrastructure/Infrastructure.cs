/*
 * The program's own helpers: a log file, registry reads, the remark decoding, and its message
 * dialogs.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Invoice.Infrastructure
{
    public static class Logger
    {
        /// <summary> Appends the message and its values to Log\{date}.log beside the program. </summary>
        public static void Info(string message, string[] values)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            Directory.CreateDirectory(folder);
            File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [INFO] " + message + string.Join(" ", values ?? new string[0]) + Environment.NewLine);
        }
    }

    public static class RegistryHelpers
    {
        /// <summary> A value under HKEY_LOCAL_MACHINE, or null. </summary>
        public static object GetRegistryValue(string keyName, string valueName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName))
            {
                return key?.GetValue(valueName);
            }
        }
    }

    public static class DESEncrypt
    {
        /// <summary> Decodes Base64 text (GB2312); text that is not Base64 is returned as it is. </summary>
        public static string StringUnBase64(string text)
        {
            try
            {
                return Encoding.GetEncoding("GB2312").GetString(Convert.FromBase64String(text));
            }
            catch (FormatException)
            {
                return text;
            }
        }
    }

    /// <summary> A message of the program by its id, with an optional extra line; 确定 answers OK. </summary>
    public class MessageForm : Form
    {
        private static readonly Dictionary<string, string> messages = new Dictionary<string, string>
        {
            { "mes1", "请从开票软件中启动清单导入！" },
            { "mes2", "请先打开开票软件的发票填开界面，再导入清单！" },
            { "mes7", "同一张发票的明细，是否含税必须一致！" },
            { "mes10", "模板中没有可以导入的商品明细！" },
        };

        public MessageForm(string mesId, string mesN)
        {
            Text = "提示";
            ClientSize = new Size(360, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            TopMost = true;
            string text = messages.TryGetValue(mesId, out string message) ? message : mesId;
            Controls.Add(new Label { Text = string.IsNullOrEmpty(mesN) ? text : text + "\r\n" + mesN, Location = new Point(20, 20), Size = new Size(320, 60) });
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(270, 90), Size = new Size(70, 28) };
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }

    /// <summary> The list of the rows that cannot be imported, and why. </summary>
    public class MessageFormList : Form
    {
        public MessageFormList(string message)
        {
            Text = "导入数据有误";
            ClientSize = new Size(460, 320);
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Height = 30 };
            Controls.Add(new TextBox { Text = message, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
