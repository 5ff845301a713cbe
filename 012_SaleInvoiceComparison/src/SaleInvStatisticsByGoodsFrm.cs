/*
 * Filters sales invoice data grouped per goods item: a query click turns the checked filter
 * controls into a condition string and an SQLite parameter list, then loads one 15-row page into
 * the grid plus totals into the status strip. The condition and parameters are stored in fields
 * and reused unchanged by the four page buttons and by the Excel export, so those only reflect the
 * last query click. Before any query they are empty and the page number is 0. Checkbox handlers
 * enable or disable the inputs each checkbox owns, and the two date pickers limit each other so
 * the range cannot invert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SaleInvoiceComparison.DataIO;
using System.Data.SQLite;

namespace SaleInvoiceComparison
{
    public partial class SaleInvStatisticsByGoodsFrm : Form
    {
        /// <summary>
        /// Rebuilt only in queryBtn_Click; paging and export reuse them, so edits to the filter
        /// inputs have no effect until the next query click.
        /// </summary>
        private StringBuilder conditionSb = new StringBuilder();
        private List<SQLiteParameter> cmdParms = new List<SQLiteParameter>();


        /// <summary>
        /// Each filter checkbox mapped to the inputs it controls; the same map is handed to
        /// QueryStructureMg to build the query conditions.
        /// </summary>
        private Dictionary<CheckBox, List<Control>> chkBoxAndWidgetsPairs = new Dictionary<CheckBox, List<Control>>();

        /// <summary>
        /// The label text holding the {sumGoods}-style placeholders; kept because the label itself
        /// is overwritten on each refresh, and Replace on that text would find no placeholders.
        /// </summary>
        private string initSumData;
        /// <summary>
        /// One-based page being shown; totalPageNum is set in navigateInvMainData and is 0 when the
        /// query matches no records.
        /// </summary>
        private int toPageNum;
        private int totalPageNum;

        public SaleInvStatisticsByGoodsFrm()
        {
            InitializeComponent();

            initSumData = sumDataLbl.Text;
            sumDataLbl.Text = initSumData.Replace("{sumGoods}", "0").
                                          Replace("{sumAmount}", "0.00").
                                          Replace("{sumTax}", "0.00").
                                          Replace("{sumAmountAndTax}", "0.00");
            pageInfoLbl.Text = "1/1";
            // Items bind through the designer's DisplayMember "value" and ValueMember "key".
            invoiceKindComboBox.DataSource = InvoiceDataQueryHelper.GetInvTypesFromDb();
            initChkBoxAndWidgetsPairs();
            // Handlers are attached only after the map is filled, because
            // commonCheckBox_CheckedChanged looks each sender up in it.
            foreach (CheckBox chk in chkBoxAndWidgetsPairs.Keys)
            {
                chk.CheckedChanged += commonCheckBox_CheckedChanged;
            }

            // Keeps the grid to the designer columns, which bind by DataPropertyName (spmc, ggxh,
            // ...); extra result columns are not shown.
            invMainInfoDgView.AutoGenerateColumns = false;
        }

        private void SaleInvStatisticsByGoodsFrm_Load(object sender, System.EventArgs e)
        {
            // Default range is 1 January of the current year to today. Each assignment fires a
            // ValueChanged handler that sets the other picker's MinDate or MaxDate.
            dateFromPicker.Value = Convert.ToDateTime(DateTime.Today.Year + "-01-01");
            dateToPicker.Value = DateTime.Today;
            // Syncs the inputs with the initial Checked states: the date checkbox starts checked
            // and disabled, so its pickers stay usable, while the other filters' inputs start
            // disabled.
            foreach (CheckBox chk in chkBoxAndWidgetsPairs.Keys)
            {
                commonCheckBox_CheckedChanged(chk, e);
            }
        }

        private void initChkBoxAndWidgetsPairs()
        {

            chkBoxAndWidgetsPairs.Add(invoiceDateChkBox, new List<Control>() { dateFromPicker, dateToPicker });
            chkBoxAndWidgetsPairs.Add(goodsPriceChkBox, new List<Control>() { goodsPriceFromTxtBox, goodsPriceToTxtBox });
            chkBoxAndWidgetsPairs.Add(goodsNameChkBox, new List<Control>() { goodsNameTxtBox });
            chkBoxAndWidgetsPairs.Add(specificTypeChkBox, new List<Control>() { specificTypeTxtBox });
            chkBoxAndWidgetsPairs.Add(invoiceKindChkBox, new List<Control>() { invoiceKindComboBox });
        }

        /// <summary>
        /// True for null or empty text, with value 0, or for text decimal.TryParse accepts; false
        /// otherwise.
        /// </summary>
        private bool validateDecimalInput(string s, out decimal value)
        {
            bool status = false;
            value = 0;

            if (string.IsNullOrEmpty(s) || decimal.TryParse(s, out value)) 
            {
                status = true;
            }

            return status;
        }

        private bool validateForm()
        {
            bool status = false;
            string errorMsg = string.Empty;

            // The range check runs only when both price boxes hold text. For example, from 50 to
            // 20 shows the message and stops the query, while equal bounds pass.
            if (!string.IsNullOrEmpty(goodsPriceFromTxtBox.Text) && 
                !string.IsNullOrEmpty(goodsPriceToTxtBox.Text) &&
                decimal.Parse(goodsPriceToTxtBox.Text) < decimal.Parse(goodsPriceFromTxtBox.Text))
            {
                errorMsg = "截止发票号必须大于起始发票号！";
                MessageBox.Show(errorMsg, "提示");
                return status;
            }

            status = true;
            return status;
        }

        /// <summary>
        /// 导航显示发票上方信息，并更新分页导航
        /// </summary>
        private void navigateInvMainData()
        {
            // Requests page toPageNum with a page size of 15, using the stored condition and a
            // fresh array of the stored parameters.
            invMainInfoDgView.DataSource = InvoiceDataQueryHelper.QueryStatisticsDataByGoods(conditionSb.ToString(), cmdParms.ToArray<SQLiteParameter>(), toPageNum, 15);
            
            //  更新汇总信息
            InvoiceDataQueryHelper.SummaryDataStruct tmpSumData = InvoiceDataQueryHelper.QueryStatisticsDataSumByGoods(conditionSb.ToString(), cmdParms.ToArray<SQLiteParameter>());
            // Ceiling division: 31 records gives (31 + 14) / 15 = 3 pages, 30 gives 2, and 0 gives
            // 0.
            totalPageNum = (tmpSumData.RecordCnt1 + 15 - 1) / 15;
            sumDataLbl.Text = initSumData.Replace("{sumGoods}", tmpSumData.RecordCnt1.ToString()).
                                          Replace("{sumAmount}", tmpSumData.SumAmount.ToString("0.00")).
                                          Replace("{sumTax}", tmpSumData.SumTaxAmount.ToString("0.00")).
                                          Replace("{sumAmountAndTax}", tmpSumData.SumAmountAndTaxAmount.ToString("0.00"));
            // Shows at least 1 as the total, so an empty result reads "1/1".
            pageInfoLbl.Text = toPageNum + "/" + (totalPageNum > 0 ? totalPageNum : 1);
            refreshPageBtnState();
        }

        /// <summary>
        /// 返回表格字段的显示头文字
        /// </summary>
        /// <param name="dgView"></param>
        /// <param name="dataPropertyName"></param>
        /// <returns></returns>
        private string findHeaderTxtByDataPropertyName(DataGridView dgView, string dataPropertyName)
        {
            string retVal = string.Empty;

            // Returns the HeaderText of the first column whose DataPropertyName matches, or an
            // empty string if none matches.
            foreach (DataGridViewColumn col in dgView.Columns)
            {
                if (col.DataPropertyName != null && col.DataPropertyName.Equals(dataPropertyName))
                {
                    retVal = col.HeaderText;
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// 将数据库列名转成可阅读的列名
        /// </summary>
        /// <param name="dbColName"></param>
        /// <returns></returns>
        private string getReadableColumnName(string dbColName)
        {
            string retColName = dbColName;
            string headStr = string.Empty;

            // Falls back to the database name, so a result column with no matching grid column
            // keeps its name in the export.
            if (!string.IsNullOrEmpty(headStr = findHeaderTxtByDataPropertyName(invMainInfoDgView, dbColName)))
            {
                retColName = headStr;
            }

            return retColName;
        }

        /// <summary>
        /// 刷新分页指示显示情况
        /// </summary>
        private void refreshPageBtnState()
        {
            // On page 1 the first and previous buttons are disabled. With 0 total pages the next
            // and last buttons are off too.
            if (toPageNum > 1)
            {
                prevPageBtn.Enabled = true;
                firstPageBtn.Enabled = true;
            }
            else
            {
                prevPageBtn.Enabled = false;
                firstPageBtn.Enabled = false;
            }

            if (toPageNum < totalPageNum)
            {
                nextPageBtn.Enabled = true;
                lastPageBtn.Enabled = true;
            }
            else
            {
                nextPageBtn.Enabled = false;
                lastPageBtn.Enabled = false;
            }
        }

        /// <summary>
        /// 查询条件勾选状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void commonCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only ever attached to keys of chkBoxAndWidgetsPairs; the ContainsKey checks cover a
            // direct call with any other checkbox.
            CheckBox chk = sender as CheckBox;

            if (chk.Checked)
            {
                //  设置所关联的控件可用
                //
                if (chkBoxAndWidgetsPairs.ContainsKey(chk))
                {
                    foreach (Control ctrl in chkBoxAndWidgetsPairs[chk])
                    {
                        ctrl.Enabled = true;
                    }
                }
            }
            else
            {
                //  设置所关联控件不可用
                //
                if (chkBoxAndWidgetsPairs.ContainsKey(chk))
                {
                    foreach (Control ctrl in chkBoxAndWidgetsPairs[chk])
                    {
                        ctrl.Enabled = false;
                    }
                }
            }
        }

        private void queryBtn_Click(object sender, EventArgs e)
        {
            if (!validateForm())
            {
                return;
            }

            // Both are cleared so conditions from the previous query do not pile up.
            conditionSb.Clear();
            cmdParms.Clear();

            // A condition that is always true, so the condition is still valid when no filter adds
            // anything.
            conditionSb.Append(" 1=1 ");

            //  查询语句构造
            //
            QueryStructureMg stcMgr = new QueryStructureMg(QueryStructureMg.SaleQueryByGoodsInfoCondition, chkBoxAndWidgetsPairs);
            stcMgr.GetQueryConditions(conditionSb, cmdParms);
            // A new query always restarts at page 1.
            toPageNum = 1;
            navigateInvMainData();
        }

        private void commonDgView_Paint(object sender, PaintEventArgs e)
        {
            DataGridView dgView = sender as DataGridView;
            // The width and height are reduced by 1 so the right and bottom edges of the border
            // are drawn inside the control.
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(101, 101, 101)), 0, 0, dgView.Width - 1, dgView.Height - 1);
        }

        /// <summary>
        /// 发票开票开始时间改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateFromPicker_ValueChanged(object sender, EventArgs e)
        {
            // Together with dateToPicker_ValueChanged this keeps the start date at or before the
            // end date.
            dateToPicker.MinDate = dateFromPicker.Value;
        }

        /// <summary>
        /// 发票开票截止时间改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateToPicker_ValueChanged(object sender, EventArgs e)
        {
            dateFromPicker.MaxDate = dateToPicker.Value;
        }

        /// <summary>
        /// 只能输入数字和退格键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void invoiceNumFromTxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //  只能输入数字和退格键
            //
            if (char.IsDigit(e.KeyChar) == false && e.KeyChar != (char)127 && e.KeyChar != (char)13 && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exportBtn_Click(object sender, EventArgs e)
        {
            // RowCount counts only the rows of the page currently shown.
            if (invMainInfoDgView.RowCount > 0)
            {
                SaveFileDialog saveFileDlg = new SaveFileDialog();
                saveFileDlg.DefaultExt = "xls";
                saveFileDlg.Filter = "Excel文件|*.xls";
                saveFileDlg.FileName = "商品统计数据导出";
                if (DialogResult.OK == saveFileDlg.ShowDialog())
                {
                    // Requests page 1 with page size -1 instead of the grid's 15, and exports that
                    // result rather than the displayed page.
                    DataTable dt = InvoiceDataQueryHelper.QueryStatisticsDataByGoods(conditionSb.ToString(), cmdParms.ToArray<SQLiteParameter>(), 1, -1);
                    // Replaces database column names with the grid's header texts before writing
                    // the sheet.
                    foreach (DataColumn col in dt.Columns)
                    {
                        col.ColumnName = getReadableColumnName(col.ColumnName);
                    }

                    ExcelHelper eh = new ExcelHelper();
                    eh.DataTableToExcel(dt, saveFileDlg.FileName, "统计数据");
                    MessageBox.Show("导出成功！", "导出提示");
                }
            }
            else
            {
                MessageBox.Show("列表区域无数据，无法导出！");
            }
        }

        /// <summary>
        /// 设置datagridview行头显示行号
        /// </summary>  
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void commonDgView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Writes the 1-based row index into the row header; this runs again on every row state
            // change.
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }

        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void firstPageBtn_Click(object sender, EventArgs e)
        {
            toPageNum = 1;
            navigateInvMainData();
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void prevPageBtn_Click(object sender, EventArgs e)
        {
            // The button is enabled only when toPageNum > 1, so this does not go below page 1.
            toPageNum--;
            navigateInvMainData();
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nextPageBtn_Click(object sender, EventArgs e)
        {
            toPageNum++;
            navigateInvMainData();
        }

        /// <summary>
        /// 尾页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lastPageBtn_Click(object sender, EventArgs e)
        {
            // The button is enabled only when toPageNum < totalPageNum, so totalPageNum is at
            // least 1 here.
            toPageNum = totalPageNum;
            navigateInvMainData();
        }
    }
}
