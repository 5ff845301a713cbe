/*
 * Shows sales statistics per customer in a paged grid. Each query checkbox enables or disables its
 * input controls. The query button validates the form, rebuilds the shared SQL condition text and
 * parameter list through QueryStructureMg, then loads page 1. Page navigation and export reuse
 * that stored condition, so they follow the last query run, not the current contents of the
 * inputs. Each navigation fetches one 15-row page plus totals, then recomputes the page count, the
 * summary label and the pager button states.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SaleInvoiceComparison.DataIO;
using System.Data.SQLite;

namespace SaleInvoiceComparison
{
    /// <summary>
    /// 按客户统计界面
    /// </summary>
    public partial class SaleInvStatisticsByCusFrm : Form
    {
        /// <summary>
        /// 查询条件CheckBox与Widget映射关系
        /// </summary>
        Dictionary<CheckBox, List<Control>> chkBoxAndWidgetsPairs = new Dictionary<CheckBox, List<Control>>();

        /// <summary>
        /// 查询条件SQL语句
        /// </summary>
        StringBuilder conditionSb = new StringBuilder();

        /// <summary>
        /// 查询条件SQL语句中“@”变量参数
        /// </summary>
        List<SQLiteParameter> cmdParms = new List<SQLiteParameter>();

        /// <summary>
        /// The label template with its {sumCus}-style placeholders, kept because the label's own
        /// text loses them after the first replacement.
        /// </summary>
        string initSumData;               // SQL查询结果的初始化信息（合计数据）

        /// <summary>
        /// The current page, counted from 1; every new query resets it to 1.
        /// </summary>
        int toPageNum;                    // 翻到到多少页
        /// <summary>
        /// Recomputed on each navigation; it is 0 when the query returns no rows.
        /// </summary>
        int totalPageNum;                 // 总共多少页

        public SaleInvStatisticsByCusFrm()
        {
            InitializeComponent();
            // This must run before the next line, which overwrites the placeholders.
            initSumData = sumDataLbl.Text;
            sumDataLbl.Text = initSumData.Replace("{sumCus}", "0").Replace("{sumCnt}", "0").Replace("{sumAmount}", "0.00")
                                                            .Replace("{sumTax}", "0.00").Replace("{sumAmountAndTax}", "0.00");
            pageInfoLbl.Text = "1/1";
            invoiceKindComboBox.DataSource = InvoiceDataQueryHelper.GetInvTypesFromDb();
            // The map must be filled before the loop below, because only mapped checkboxes get the
            // shared handler.
            initChkBoxAndWidgetsPairs();

            foreach (var chk in chkBoxAndWidgetsPairs.Keys)
            {
                chk.CheckedChanged += commonCheckBox_CheckedChanged;
            }
            // Without this, the grid would add columns for every field in the result instead of
            // showing only the six designer columns bound by DataPropertyName.
            invMainInfoDgView.AutoGenerateColumns = false;
        }
        private void SaleInvStatisticsByCusFrm_Load(object sender, EventArgs e)
        {
            // Setting the start date first raises its ValueChanged, which sets the end picker's
            // MinDate to January 1, so setting the end to today stays in range.
            dateFromPicker.Value = Convert.ToDateTime(DateTime.Today.Year + "-01-01");
            dateToPicker.Value = DateTime.Today;
            // Replays the handler so enabled states match the designer's Checked values; only the
            // date pickers start enabled, because the date checkbox is checked and locked.
            foreach (var chk in chkBoxAndWidgetsPairs.Keys)
            {
                commonCheckBox_CheckedChanged(chk, e);
            }
        }
        /// <summary>
        /// 初始化查询条件中复选框与其对应控件集合的映射关系
        /// </summary>
        private void initChkBoxAndWidgetsPairs()
        {
            chkBoxAndWidgetsPairs.Add(invoiceDateChkBox, new List<Control> { dateFromPicker, dateToPicker });
            chkBoxAndWidgetsPairs.Add(invoiceNumChkBox, new List<Control> { invoiceNumFromTxtBox, invoiceNumToTxtBox });
            chkBoxAndWidgetsPairs.Add(purchaserNameChkBox, new List<Control> { purchaserNameTxtBox });
            chkBoxAndWidgetsPairs.Add(purchaserTaxNumChkBox, new List<Control> { purchaserTaxNumTxtBox });
            chkBoxAndWidgetsPairs.Add(invoiceCodeChkBox, new List<Control> { invoiceCodeTxtBox });
            chkBoxAndWidgetsPairs.Add(invoiceKindChkBox, new List<Control> { invoiceKindComboBox });
        }
        private bool validateDecimalInput(string s, out decimal value)
        {
            bool returnValue = false;
            value = 0;
            // Null or empty input counts as valid with value 0; "abc" returns false.
            if (string.IsNullOrEmpty(s) || Decimal.TryParse(s, out value))
            {
                returnValue = true;
            }
            return returnValue;
        }
        private bool validateForm()
        {
            string errMsg = string.Empty;
            int numFrom = 0, numTo = 0;
            // Runs only when both boxes are filled, and one-sided ranges skip parsing entirely.
            // numTo is parsed first, and numFrom only if numTo succeeds. Text too long for Int32
            // also fails here.
            if ((!string.IsNullOrEmpty(invoiceNumFromTxtBox.Text) && !string.IsNullOrEmpty(invoiceNumToTxtBox.Text)) && !(Int32.TryParse(invoiceNumToTxtBox.Text, out numTo) && Int32.TryParse(invoiceNumFromTxtBox.Text, out numFrom)))
            {
                errMsg = "发票号必须为有效数字！";
            }
            else if ((!string.IsNullOrEmpty(invoiceNumFromTxtBox.Text) && !string.IsNullOrEmpty(invoiceNumToTxtBox.Text)) && !(numTo >= numFrom))
            {
                errMsg = "截止发票号必须大于起始发票号！";
            }
            else return true;
            MessageBox.Show(errMsg, "提示");
            return false;
        }

        private void navigateInvMainData()
        {
            // The page size 15 appears again in the page-count formula below, so both must change
            // together.
            invMainInfoDgView.DataSource = InvoiceDataQueryHelper.QueryStatisticsDataByCus(conditionSb.ToString(), cmdParms.ToArray(), toPageNum, 15);
            var summaryInfo = InvoiceDataQueryHelper.QueryStatisticsDataSumByCus(conditionSb.ToString(), cmdParms.ToArray());
            // Ceiling division over the customer count, e.g. 31 rows gives (31+14)/15 = 3 pages
            // and 0 rows gives 0.
            totalPageNum = (summaryInfo.RecordCnt1 + 15 - 1) / 15;
            sumDataLbl.Text = initSumData.Replace("{sumCus}", summaryInfo.RecordCnt1.ToString()).Replace("{sumCnt}", summaryInfo.RecordCnt2.ToString()).Replace("{sumAmount}", summaryInfo.SumAmount.ToString("0.00"))
                                                        .Replace("{sumTax}", summaryInfo.SumTaxAmount.ToString("0.00")).Replace("{sumAmountAndTax}", summaryInfo.SumAmountAndTaxAmount.ToString("0.00"));
            // Shows "1/1" for an empty result, though totalPageNum stays 0.
            pageInfoLbl.Text = toPageNum + "/" + (totalPageNum > 0 ? totalPageNum : 1);

            // With page 1 of 0 pages, all four pager buttons end up disabled.
            refreshPageBtnState();
        }
        private string findHeaderTxtByDataPropertyName(DataGridView dgView, string dataPropertyName)
        {
            string retName = string.Empty;
            foreach (DataGridViewColumn col in dgView.Columns)
            {
                // Matching is case-sensitive, and the first matching column wins; if nothing
                // matches, an empty string is returned.
                if (col.DataPropertyName != null && col.DataPropertyName.Equals(dataPropertyName))
                {
                    retName = col.HeaderText;
                    break;
                }
            }
            return retName;
        }
        private string getReadableColumnName(string dbColName)
        {
            // Falls back to the database name, so "gfmc" becomes its header text while an unmapped
            // column keeps its raw name.
            string retName = dbColName;
            string tmpName = string.Empty;
            if (!string.IsNullOrEmpty(tmpName = findHeaderTxtByDataPropertyName(invMainInfoDgView, dbColName)))
            {
                retName = tmpName;
            }
            return retName;
        }
        private void refreshPageBtnState()
        {
            // Disabling these at page 1 is what stops prevPageBtn from driving toPageNum to 0.
            if (toPageNum <= 1)
            {
                prevPageBtn.Enabled = false;
                firstPageBtn.Enabled = false;
            }
            else
            {
                prevPageBtn.Enabled = true;
                firstPageBtn.Enabled = true;
            }
            // Also true when totalPageNum is 0, so next and last stay disabled for an empty
            // result.
            if (toPageNum >= totalPageNum)
            {
                nextPageBtn.Enabled = false;
                lastPageBtn.Enabled = false;
            }
            else
            {
                nextPageBtn.Enabled = true;
                lastPageBtn.Enabled = true;
            }
        }
        /// <summary>
        /// 查询条件组中每个复选框CheckedChanged事件处理函数
        /// </summary>
        private void commonCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The Load handler passes the checkbox itself as sender, so the same cast works there.
            CheckBox chk = sender as CheckBox;
            if (chk.Checked)
            {
                if (chkBoxAndWidgetsPairs.ContainsKey(chk))
                {
                    foreach (var c in chkBoxAndWidgetsPairs[chk])
                    {
                        c.Enabled = true;
                    }
                }
            }
            else
            {
                if (chkBoxAndWidgetsPairs.ContainsKey(chk))
                {
                    foreach (var c in chkBoxAndWidgetsPairs[chk])
                    {
                        c.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// 查询按钮点击事件处理函数
        /// </summary>
        private void queryBtn_Click(object sender, EventArgs e)
        {
            if (!validateForm())
            {
                return;
            }
            // 获取查询条件
            conditionSb.Clear();
            cmdParms.Clear();
            // The constant-true base keeps the condition valid when no checkbox adds a clause.
            conditionSb.Append(" 1=1 ");
            QueryStructureMg qs = new QueryStructureMg(QueryStructureMg.SaleQueryMainCondition, chkBoxAndWidgetsPairs);
            qs.GetQueryConditions(conditionSb, cmdParms);

            // SQL查询赋值
            toPageNum = 1;
            navigateInvMainData();
        }

        /// <summary>
        /// 列表控件重绘事件处理函数，给表格统一添加边框
        /// </summary>
        private void commonDgView_Paint(object sender, PaintEventArgs e)
        {
            DataGridView dgView = sender as DataGridView;
            using (var pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(101, 101, 101)))
            {
                // Subtracting 1 keeps the right and bottom edges inside the drawable area.
                e.Graphics.DrawRectangle(pen, 0, 0, dgView.Width - 1, dgView.Height - 1);
            }
        }

        private void dateFromPicker_ValueChanged(object sender, EventArgs e)
        {
            // The two pickers bound each other so the start date can never pass the end date.
            dateToPicker.MinDate = dateFromPicker.Value;
        }

        private void dateToPicker_ValueChanged(object sender, EventArgs e)
        {
            dateFromPicker.MaxDate = dateToPicker.Value;
        }

        private void invoiceNumFromTxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps digits, character 127, Enter and Backspace and swallows every other key; both
            // invoice-number boxes share this handler.
            if (!((char.IsDigit(e.KeyChar)) || (e.KeyChar == 127) || (e.KeyChar == (char)Keys.Return) || e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 导出按钮点击事件处理函数
        /// </summary>
        private void exportBtn_Click(object sender, EventArgs e)
        {
            // Rows exist only after a successful query, so conditionSb and cmdParms are populated
            // at this point.
            if (invMainInfoDgView.RowCount > 0)
            {
                SaveFileDialog ofd = new SaveFileDialog();
                ofd.DefaultExt = "xls";
                ofd.Filter = "Excel文件|*.xls";
                ofd.FileName = "客户销售统计数据导出";
                if (DialogResult.OK == ofd.ShowDialog())
                {
                    // 查询获取所有数据
                    var dtAllData = InvoiceDataQueryHelper.QueryStatisticsDataByCus(conditionSb.ToString(), cmdParms.ToArray(), 1, -1);
                    foreach (DataColumn col in dtAllData.Columns)
                    {
                        // Renaming the DataTable columns gives the exported sheet the grid's
                        // header captions.
                        col.ColumnName = getReadableColumnName(col.ColumnName);
                    }
                    var excelHelper = new ExcelHelper();
                    excelHelper.DataTableToExcel(dtAllData, ofd.FileName, "统计数据");
                    MessageBox.Show("导出成功！", "导出提示");
                }

            }
            else
            {
                MessageBox.Show("列表区域无数据，无法导出！");
            }
        }

        /// <summary>
        /// 将列表行状态改变事件处理函数
        /// </summary>
        private void commonDgView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Numbers rows from 1 within the current page, so every page restarts at 1.
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }

        private void firstPageBtn_Click(object sender, EventArgs e)
        {
            toPageNum = 1;
            navigateInvMainData();
        }

        private void prevPageBtn_Click(object sender, EventArgs e)
        {
            // The button is disabled on page 1, so this never goes below 1.
            toPageNum--;
            navigateInvMainData();
        }

        private void nextPageBtn_Click(object sender, EventArgs e)
        {
            // The button is disabled on the last page, so this never passes totalPageNum.
            toPageNum++;
            navigateInvMainData();
        }

        private void lastPageBtn_Click(object sender, EventArgs e)
        {
            toPageNum = totalPageNum;

            navigateInvMainData();
        }
    }
}
