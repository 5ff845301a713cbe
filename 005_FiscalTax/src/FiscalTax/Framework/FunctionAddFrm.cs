using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FiscalTax.Application.Repository;

namespace FiscalTax.Framework
{
    /// <summary> 常用功能设置：勾选首页显示的应用（可编辑的应用），确定后保存 ISVISIBLE 并关闭 </summary>
    public class FunctionAddFrm : Form
    {
        public event EventHandler CloseFrm;
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly AppBaseRepository repository = new AppBaseRepository();

        public FunctionAddFrm()
        {
            Text = "常用功能设置";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 400);
            Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom };
            ok.Click += (s, e) => Save();
            Controls.Add(list);
            Controls.Add(ok);
            foreach (var app in repository.GetUsingApps().Where(a => a.EDITABLE == 1))
                list.Items.Add(app.ID + " " + app.NAME, app.ISVISIBLE == 1);
            FormClosed += (s, e) => CloseFrm?.Invoke(this, e);
        }

        private void Save()
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                var app = repository.getApp(list.Items[i].ToString().Split(' ')[0]);
                app.ISVISIBLE = list.GetItemChecked(i) ? 1 : 0;
                repository.Update(app);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
