using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using core;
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

    /// <summary> 销项数据：当前纳税人本月销项发票的张数、金额与税额（开票软件的 FPXX） </summary>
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
            if (string.IsNullOrEmpty(GlobalParameters.TaxNo))
            {
                label.Text = "未读取到税盘信息";
                return;
            }
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            List<DataRow> invoices = new FpManager().QueryDb("select * from FPXX").Rows.Cast<DataRow>()
                .Where(r => GlobalParameters.TaxNo.Equals(r["XFSH"]?.ToString())
                    && DateTime.TryParse(Convert.ToString(r["KPRQ"]), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime day)
                    && day >= month && day < month.AddMonths(1)).ToList();
            label.Text = string.Format("{0}\n{1}\n\n本月销项发票：{2} 张\n金额：{3:0.00}　税额：{4:0.00}", GlobalParameters.CusName, GlobalParameters.TaxNo,
                invoices.Count, invoices.Sum(r => Convert.ToDecimal(r["HJJE"])), invoices.Sum(r => Convert.ToDecimal(r["HJSE"])));
        }
    }
}
