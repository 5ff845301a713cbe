using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FiscalTax.Application.Enties;
using FiscalTax.Framework;

namespace FiscalTax.MyIndex
{
    /// <summary>
    /// 补充设置：应用缺少客户的某项设置时（showConfigAdd），询问消息所指的值，确定后写入客户记录
    /// </summary>
    public class ConfigAddFrm : ChoiceBox
    {
        private readonly List<Action> saves = new List<Action>();
        private int top = 20;

        public ConfigAddFrm(PLATFORM_CUSTOM custom, string message) : base("补充设置")
        {
            switch (message)
            {
                case "custype":
                    AddChoices("纳税人类型", custom.CUSTYPE, v => custom.CUSTYPE = v, new[] { 1, 2, 3, 4 }, "一般纳税人", "小规模", "个体工商", "个人独资企业");
                    break;
                case "disktype":
                    AddChoices("税盘类型", custom.DISCTYPE, v => custom.DISCTYPE = v, new[] { 1, 2, 5 }, "金税盘", "税控盘", "无盘");
                    break;
                case "cerpwd":
                    AddText("证书密码", custom.CERPWD, v => custom.CERPWD = v, true);
                    break;
                case "bwbspmm":
                    AddText("税控盘密码", custom.BWPWD, v => custom.BWPWD = v, true);
                    break;
                case "M":
                    AddText("电子税务局密码", custom.PERLOGINPWD, v => custom.PERLOGINPWD = v, true);
                    break;
                default://S、MS：电子税务局个人账号与密码
                    AddText("电子税务局账号", custom.PERLOGINNAME, v => custom.PERLOGINNAME = v, false);
                    AddText("电子税务局密码", custom.PERLOGINPWD, v => custom.PERLOGINPWD = v, true);
                    break;
            }
            Button ok = new Button { Text = "确定", Location = new Point(110, top + 10), Size = new Size(80, 28) };
            ok.Click += (s, e) =>
            {
                saves.ForEach(save => save());
                DialogResult = DialogResult.OK;
            };
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new Size(300, top + 55);
        }

        private void AddLabel(string label)
        {
            Controls.Add(new Label { Text = label, Location = new Point(15, top + 4), Size = new Size(100, 20) });
        }

        private void AddText(string label, string value, Action<string> save, bool password)
        {
            AddLabel(label);
            TextBox box = new TextBox { Text = value, Location = new Point(120, top), Size = new Size(160, 24), UseSystemPasswordChar = password };
            Controls.Add(box);
            saves.Add(() => save(box.Text.Trim()));
            top += 35;
        }

        private void AddChoices(string label, int? value, Action<int?> save, int[] values, params string[] names)
        {
            AddLabel(label);
            ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, top), Size = new Size(160, 24) };
            box.Items.AddRange(names);
            box.SelectedIndex = Math.Max(0, Array.IndexOf(values, value ?? 0));
            Controls.Add(box);
            saves.Add(() => save(values[box.SelectedIndex]));
            top += 35;
        }
    }
}
