/*
 * The example form: a button of each kind, check box, radio buttons, the drop-downs, the date
 * pickers, a tab control with a grid and a check-box tree, a pager and a toast.
 */
using ElriVo.MimeVik;
using ElriVo.MimeVik.Buttons;
using ElriVo.MimeVik.Date;
using ElriVo.MimeVik.DropDown;
using ElriVo.MimeVik.Page;
using ElriVo.MimeVik.TabCtrl;
using ElriVo.MimeVik.Toast;
using ElriVo.Tree;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.Example
{
    public class ControlsForm : Form
    {
        private static readonly KeyValuePair<string, string>[] rates =
        {
            new KeyValuePair<string, string>("13", "13%"),
            new KeyValuePair<string, string>("9", "9%"),
            new KeyValuePair<string, string>("6", "6%"),
            new KeyValuePair<string, string>("3", "3%"),
        };

        public readonly BGDoubleDatePicker RangePicker = new BGDoubleDatePicker();
        public readonly BGPagination Pager = new BGPagination { TotalPage = 10, CurrentPage = 1 };
        public readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, BackgroundColor = Color.White };
        public readonly DataGridViewCheckBoxHeaderCell CheckAllHeader = new DataGridViewCheckBoxHeaderCell { BeautifyCheckBox = true };
        public readonly BGTreeView Tree = new BGTreeView { Dock = DockStyle.Fill, CheckBoxes = true, CheckAllChildren = true };

        public ControlsForm()
        {
            Text = "ElriVo 控件示例";
            ClientSize = new Size(1100, 640);
            BackColor = Color.White;
            Font = new Font("微软雅黑", 12F, GraphicsUnit.Pixel);
            var flow = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 190, Padding = new Padding(10) };

            var more = new BGMoreFuncButton { Text = "更多" };
            more.Items.Add(new BGButtonThird { Name = "export", Text = "导出" });
            more.Items.Add(new BGButtonThird { Name = "print", Text = "打印" });
            var query = new BGQueryConditionButton { Text = "查询条件" };
            var queryForm = new PlatFormBase { Size = new Size(300, 160), FormBorderStyle = FormBorderStyle.None, BackColor = Color.White };
            queryForm.Controls.Add(new BGCheckBox { Text = "仅显示未开票", Location = new Point(20, 20), AutoSize = true });
            query.QueryForm = queryForm;
            var toast = new BGButtonFirst { Text = "提示" };
            toast.Click += (sender, e) => BGToast.Show("保存成功");
            var dialog = new BGButtonSecond { Text = "对话框" };
            dialog.Click += (sender, e) => { using (var d = new ElriVo.Dialogs.NormalDialog { Text = "确认" }) { d.ShowDialog(this); } };
            flow.Controls.AddRange(new Control[]
            {
                toast, dialog, new BGButtonThird { Text = "普通" }, new BGCheckedButton { Text = "选中" },
                new BGCheckedButtonExt { Text = "带图标", Size = new Size(100, 36) }, more, query,
                new BGCheckBox { Text = "复选框", AutoSize = true },
                new BGRadioButton { Text = "单选一", AutoSize = true, Checked = true }, new BGRadioButton { Text = "单选二", AutoSize = true },
                new BGDropDownList { DataSource = rates, SelectedValue = "13", Size = new Size(120, 36) },
                new BGTextDropDownList { DataSource = rates, Size = new Size(160, 36) },
                new BGDatePicker(), RangePicker, new BGYearMonthPicker(),
                Pager,
            });

            Grid.Columns.Add(new BGDataGridViewCheckBoxColumn { Name = "check", Width = 50, HeaderCell = CheckAllHeader });
            Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "name", HeaderText = "商品名称", Width = 200 });
            Grid.Columns.Add(new BGDataGridViewDropDownColumn { Name = "rate", HeaderText = "税率", Width = 150, DropDownList = rates });
            Grid.Columns.Add(new BGDataGridViewCalendarColumn { Name = "date", HeaderText = "开票日期", Width = 150 });
            foreach (var name in new[] { "办公用品", "电脑", "打印纸" })
            {
                Grid.Rows.Add(false, name, "13", DateTime.Today.ToString("yyyy-MM-dd"));
            }
            CheckAllHeader.OnCheckBoxClicked += (sender, e) =>
            {
                foreach (DataGridViewRow row in Grid.Rows) { row.Cells["check"].Value = e.CheckedState; }
                Grid.RefreshEdit();
            };

            TreeNode sales = Tree.Nodes.Add("sales", "销项");
            sales.Nodes.Add("special", "专用发票");
            sales.Nodes.Add("normal", "普通发票");
            Tree.Nodes.Add("purchase", "进项");
            sales.Expand();

            var tabs = new BGTabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add("grid", "发票明细");
            tabs.TabPages.Add("tree", "发票类型");
            tabs.TabPages["grid"].Controls.Add(Grid);
            tabs.TabPages["tree"].Controls.Add(Tree);
            Controls.Add(tabs);
            Controls.Add(flow);
        }
    }
}
