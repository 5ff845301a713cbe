using System;
using System.Drawing;
using System.Windows.Forms;
using FiscalTax.Application.DTO;

namespace FiscalTax.MyIndex
{
    /// <summary> 销项发票窗体（首页保留的字段类型） </summary>
    public class FrmSaleInvoice : Form
    {
    }

    /// <summary> 最新课程 </summary>
    public class LatestCourseFrm1 : Form
    {
        public LatestCourseFrm1()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.White;
            Size = new Size(358, 200);
            Controls.Add(new Label { Text = "最新课程", Dock = DockStyle.Top, Height = 40, ForeColor = Color.FromArgb(6, 118, 252), Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel) });
        }
    }

    /// <summary> 销项数据的提示：确定查看，或刷新数据 </summary>
    public class SalesDataPromptFrm : Form
    {
        public event EventHandler ConfirmEvent;
        public event EventHandler RefreshEvent;

        public SalesDataPromptFrm()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.White;
            Controls.Add(new Label { Text = "查看本月销项发票数据", Location = new Point(20, 40), AutoSize = true });
            Button confirm = new Button { Text = "确定", Location = new Point(60, 100) };
            Button refresh = new Button { Text = "刷新", Location = new Point(180, 100) };
            confirm.Click += (s, e) => ConfirmEvent?.Invoke(this, e);
            refresh.Click += (s, e) => RefreshEvent?.Invoke(this, e);
            Controls.Add(confirm);
            Controls.Add(refresh);
        }
    }

    /// <summary> 销项数据：当前纳税人的信息 </summary>
    public class SalesDataFrm : Form
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public SalesDataFrm()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.White;
            Controls.Add(label);
            RefreshData();
        }

        public void RefreshData()
        {
            label.Text = string.IsNullOrEmpty(GlobalParameters.TaxNo) ? "未读取到税盘信息" : GlobalParameters.CusName + "\n" + GlobalParameters.TaxNo;
        }
    }
}
