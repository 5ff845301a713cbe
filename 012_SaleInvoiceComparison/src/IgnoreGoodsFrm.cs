/*
 * The ignore list of the comparison: lists the ignored goods and takes the ticked ones back.
 */
using SaleInvoiceComparison.DataIO;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SaleInvoiceComparison
{
    public class IgnoreGoodsFrm : Form
    {
        private readonly DataGridView goodsDgView = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, BackgroundColor = Color.White,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false
        };
        private readonly Button removeBtn = new Button { Text = "取消忽略", Dock = DockStyle.Bottom, Height = 32 };

        public IgnoreGoodsFrm()
        {
            Text = "忽略的商品";
            ClientSize = new Size(480, 360);
            StartPosition = FormStartPosition.CenterParent;
            goodsDgView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "goods_name", HeaderText = "商品名称", Width = 200 });
            goodsDgView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "spec", HeaderText = "规格型号", Width = 120 });
            goodsDgView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "units", HeaderText = "计量单位", Width = 100 });
            removeBtn.Click += removeBtn_Click;
            Controls.Add(goodsDgView);
            Controls.Add(removeBtn);
            goodsDgView.DataSource = IgnoreGoodsHelper.GetIgnoredGoods();
        }

        private void removeBtn_Click(object sender, EventArgs e)
        {
            foreach (DataRowView row in goodsDgView.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<DataRowView>().ToList())
            {
                IgnoreGoodsHelper.RemoveIgnoredGoods(row["goods_name"].ToString(), row["spec"].ToString(), row["units"].ToString());
            }
            goodsDgView.DataSource = IgnoreGoodsHelper.GetIgnoredGoods();
        }
    }
}
