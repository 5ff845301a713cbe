/*
 * 汇总报表: the sales of an invoicing period summed by tax rate (InvoiceDataQueryHelper
 * .GetSumDataByTaxRate), one row per summary item of the dictionary, with an export like the
 * other sub-screens.
 */
using SaleInvoiceComparison.DataIO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SaleInvoiceComparison
{
    public class SaleInvStatisticsByTaxRateFrm : SubMainContentWidget
    {
        private static readonly string[,] columns =
        {
            { "item", "汇总项目" }, { "hjje", "合计" }, { "slv17", "17%" }, { "slv16", "16%" }, { "slv13", "13%" }, { "slv11", "11%" },
            { "slv10", "10%" }, { "slv6", "6%" }, { "slv5", "5%" }, { "slv4", "4%" }, { "slv3", "3%" }, { "slv1_5", "1.5%" }, { "slv0", "0%" },
        };

        private readonly CheckBox invoiceDateChkBox = new CheckBox { Name = "invoiceDateChkBox", Text = "开票日期", Checked = true, AutoSize = true, Location = new Point(10, 14) };
        private readonly DateTimePicker dateFromPicker = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(90, 10), Width = 110 };
        private readonly DateTimePicker dateToPicker = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(225, 10), Width = 110 };
        private readonly Button queryBtn = new Button { Text = "查  询", Location = new Point(360, 8), Size = new Size(80, 26) };
        private readonly Button exportBtn = new Button { Text = "导  出", Location = new Point(450, 8), Size = new Size(80, 26) };
        private readonly DataGridView invSumDgView = new DataGridView
        {
            Location = new Point(0, 44), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            AllowUserToAddRows = false, ReadOnly = true, BackgroundColor = Color.White, AutoGenerateColumns = false, RowHeadersVisible = false
        };
        private readonly StringBuilder conditionSb = new StringBuilder();
        private readonly List<SQLiteParameter> cmdParms = new List<SQLiteParameter>();

        public SaleInvStatisticsByTaxRateFrm()
        {
            ClientSize = new Size(880, 500);
            invSumDgView.Size = new Size(880, 456);
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                invSumDgView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = columns[i, 0], HeaderText = columns[i, 1], Width = i == 0 ? 120 : 62 });
            }
            Controls.AddRange(new Control[] { invoiceDateChkBox, dateFromPicker, new Label { Text = "至", AutoSize = true, Location = new Point(205, 14) }, dateToPicker, queryBtn, exportBtn, invSumDgView });
            dateFromPicker.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateToPicker.Value = DateTime.Today;
            queryBtn.Click += queryBtn_Click;
            exportBtn.Click += exportBtn_Click;
        }

        private void queryBtn_Click(object sender, EventArgs e)
        {
            if (dateToPicker.Value.Date < dateFromPicker.Value.Date)
            {
                MessageBox.Show("截止日期不能早于起始日期！", "提示");
                return;
            }
            conditionSb.Clear();
            cmdParms.Clear();
            conditionSb.Append(" 1=1 ");
            var widgets = new Dictionary<CheckBox, List<Control>> { { invoiceDateChkBox, new List<Control> { dateFromPicker, dateToPicker } } };
            new QueryStructureMg(QueryStructureMg.SaleQueryMainCondition, widgets).GetQueryConditions(conditionSb, cmdParms);
            invSumDgView.DataSource = InvoiceDataQueryHelper.GetSumDataByTaxRate(conditionSb.ToString(), cmdParms.ToArray());
        }

        private void exportBtn_Click(object sender, EventArgs e)
        {
            if (!(invSumDgView.DataSource is DataTable table) || table.Rows.Count == 0)
            {
                MessageBox.Show("列表区域无数据，无法导出！");
                return;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog { DefaultExt = "xls", Filter = "Excel文件|*.xls", FileName = "销项税率汇总导出" };
            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                DataTable export = table.Copy();
                for (int i = 0; i < columns.GetLength(0); i++) { export.Columns[columns[i, 0]].ColumnName = columns[i, 1]; }
                new ExcelHelper().DataTableToExcel(export, saveFileDialog.FileName, "汇总报表");
                MessageBox.Show("导出成功！", "导出提示");
            }
        }
    }
}
