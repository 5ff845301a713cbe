/*
 * Drives a sales invoice query screen: each filter checkbox switches its input controls on or off,
 * and the query button checks the numeric ranges before building a condition string and parameter
 * list through QueryStructureMg. That condition, its parameters and the page counters are shared
 * state that paging, the summary bar and export all reuse. So paging and export act on whatever
 * the last successful query built, until the next query rebuilds them. Selecting a main row loads
 * its goods lines into the lower grid. Export renames the result columns to the grids' header text
 * before writing an Excel file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SaleInvoiceComparison.DataIO;

namespace SaleInvoiceComparison
{
    public partial class SaleInvoiceQueryFrm : Form
    {
        #region 类内部变量定义

        /// <summary>
        /// Maps each filter checkbox to the controls it enables. The keys also decide which
        /// checkboxes get the CheckedChanged handler and are passed to QueryStructureMg.
        /// withoutObsoleteChkBox maps to an empty list, so toggling it enables nothing, but it
        /// still takes part as a key.
        /// </summary>
        private Dictionary<CheckBox, List<Control>> chkBoxAndWidgetsPairs = new Dictionary<CheckBox, List<Control>>();

        /// <summary>
        /// Holds the condition text from the last successful query. Paging and export reuse it, so
        /// they keep showing the same filter even if the inputs have changed since.
        /// </summary>
        private StringBuilder conditionSb = new StringBuilder();

        /// <summary>
        /// Parameters that belong to conditionSb. Both are cleared and refilled together in
        /// queryBtn_Click, so they must stay in step.
        /// </summary>
        private List<System.Data.SQLite.SQLiteParameter> cmdParms = new List<System.Data.SQLite.SQLiteParameter>();

        // 发票数据
        private List<KeyValuePair<string, string>> invoiceFlagsData = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("", ""),
            new KeyValuePair<string, string>("+", "正数发票"),
            new KeyValuePair<string, string>("-", "负数发票")
        };

        // 清单数据
        private List<KeyValuePair<string, string>> detailsListFlagsData = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("", ""),
            new KeyValuePair<string, string>("0", "无"),
            new KeyValuePair<string, string>("1", "有")
        };

        // 发票状态数据
        private List<KeyValuePair<string, string>> invoiceStatesData = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("0", "正常"),
            new KeyValuePair<string, string>("1", "作废")
        };

        /// <summary>
        /// Keeps the designer text with its {sumCnt}, {sumAmount}, {sumTax} and {sumAmountAndTax}
        /// placeholders. Each refresh replaces from this copy, because the label text itself loses
        /// the placeholders after the first replacement.
        /// </summary>
        private string initSumData;

        /// <summary>
        /// The 1-based page to show; the paging buttons move it and navigateInvMainData loads it.
        /// </summary>
        private int toPageNum;
        /// <summary>
        /// Page count from the last summary query; it is 0 when the query matched no records.
        /// </summary>
        private int totalPageNum;

        #endregion

        #region 构造函数

        public SaleInvoiceQueryFrm()
        {
            // Must run first, since the following lines read sumDataLbl.Text and bind sources to
            // designer-created controls.
            InitializeComponent();

            // 初始化统计栏信息
            this.initSumData = this.sumDataLbl.Text;
            this.sumDataLbl.Text = this.initSumData.Replace("{sumCnt}", "0")
                .Replace("{sumAmount}", "0.00")
                .Replace("{sumTax}", "0.00")
                .Replace("{sumAmountAndTax}", "0.00");
            this.pageInfoLbl.Text = "1/1";

            // 绑定发票数据公共接口
            this.invoiceKindComboBox.DataSource = InvoiceDataQueryHelper.GetInvTypesFromDb();
            // The first entry with an empty key and empty text lets the combo show a blank choice.
            this.hasDetailListComboBox.DataSource = this.detailsListFlagsData;
            this.invoiceFlagComboBox.DataSource = this.invoiceFlagsData;

            // Reuses the invoice-kind source so the grid's fplx cells show the same text as the
            // filter combo. Both rely on items exposing "key" and "value".
            this.mainFplxColumn.DataSource = this.invoiceKindComboBox.DataSource;
            this.mainFplxColumn.DisplayMember = "value";
            this.mainFplxColumn.ValueMember = "key";
            // Maps fpzt codes "0" and "1" to the state text shown in the grid.
            this.mainFpztColumn.DataSource = this.invoiceStatesData;
            this.mainFpztColumn.DisplayMember = "value";
            this.mainFpztColumn.ValueMember = "key";

            // 初始化控制对象集合
            this.initChkBoxAndWidgetsPairs();

            // 挂接复选框状态变化事件
            foreach (CheckBox chkBox in this.chkBoxAndWidgetsPairs.Keys)
            {
                // Attached only after the dictionary is filled, and only to its keys; checkboxes
                // outside it get no handler.
                chkBox.CheckedChanged += new EventHandler(this.commonCheckBox_CheckedChanged);
            }

            // 手动DataGridView Dataset方式数据绑定
            this.invGoodsInfoDgView.AutoGenerateColumns = false;
            // With auto-generation off, only the designer columns appear, each filled through its
            // DataPropertyName.
            this.invMainInfoDgView.AutoGenerateColumns = false;
        }

        #endregion

        #region 窗体事件及重载

        private void SaleInvoiceQueryFrm_Load(object sender, EventArgs e)
        {
            // 起始时间为当年首日，结束时间为当天
            dateFromPicker.Value = Convert.ToDateTime(System.DateTime.Today.Year + "-01-01");
            dateToPicker.Value = System.DateTime.Today;

            // 加载时临时设定状态
            foreach (CheckBox chkBox in this.chkBoxAndWidgetsPairs.Keys)
            {
                // The designer sets Checked before any handler exists, so this pass syncs each
                // widget's Enabled with its checkbox. Only the date and obsolete-invoice boxes
                // start checked, so all other filter inputs start disabled.
                this.commonCheckBox_CheckedChanged(chkBox, e);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Hides the form while its handle is made (Windows); Mono asks for CreateParams on every
                // style change, so the screen would stay hidden there.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT) { this.Visible = false; }
                return base.CreateParams;
            }
        }

        /// <summary>
        /// 初始化控制件关联集合
        /// </summary>
        private void initChkBoxAndWidgetsPairs()
        {
            // The date checkbox is checked and disabled in the designer, so the date pickers stay
            // enabled and always count as a filter.
            this.chkBoxAndWidgetsPairs.Add(this.invoiceDateChkBox, new List<Control>()
            {
                {this.dateFromPicker},
                {this.dateToPicker}
            });

            this.chkBoxAndWidgetsPairs.Add(this.totalTaxAmountChkBox, new List<Control>()
            {
                { this.totalTaxAmountFromTxtBox},
                { this.totalTaxAmountToTxtBox}
            });

            this.chkBoxAndWidgetsPairs.Add(this.totalAmountChkBox, new List<Control>()
            {
                {this.totalAmountFromTxtBox},
                {this.totalAmountToTxtBox}
            });

            this.chkBoxAndWidgetsPairs.Add(this.invoiceNumChkBox, new List<Control>()
            {
                {this.invoiceNumFromTxtBox},
                {this.invoiceNumToTxtBox}
            });

            this.chkBoxAndWidgetsPairs.Add(this.purchaserNameChkBox, new List<Control>()
            {
                {this.purchaserNameTxtBox}
            });

            this.chkBoxAndWidgetsPairs.Add(this.purchaserTaxNumChkBox, new List<Control>()
            {
                {this.purchaserTaxNumTxtBox}
            });

            this.chkBoxAndWidgetsPairs.Add(this.invoiceCodeChkBox, new List<Control>()
            {
                {this.invoiceCodeTxtBox}
            });

            this.chkBoxAndWidgetsPairs.Add(this.operatorChkBox, new List<Control>()
            {
                {this.operatorTxtBox}
            });

            this.chkBoxAndWidgetsPairs.Add(this.receiverChkBox, new List<Control>()
            {
                {this.receiverTxtBox}
            });

            this.chkBoxAndWidgetsPairs.Add(this.withoutObsoleteChkBox, new List<Control>()
            {
            });

            this.chkBoxAndWidgetsPairs.Add(this.mainGoodsChkBox, new List<Control>()
            {
                {this.mainGoodsTxtBox}
            });

            this.chkBoxAndWidgetsPairs.Add(this.invoiceKindChkBox, new List<Control>()
            {
                {this.invoiceKindComboBox}
            });

            this.chkBoxAndWidgetsPairs.Add(this.invoiceFlagChkBox, new List<Control>()
            {
                {this.invoiceFlagComboBox}
            });

            this.chkBoxAndWidgetsPairs.Add(this.hasDetailListChkBox, new List<Control>()
            {
                {this.hasDetailListComboBox}
            });
        }

        /// <summary>
        /// 验证输入对象的格式
        /// </summary>
        private bool validateDecimalInput(string s, out decimal value)
        {
            // Empty or null text counts as valid with value 0; otherwise the result is
            // decimal.TryParse's. For example "12.5" gives true and 12.5, while "abc" gives false
            // and 0.
            bool result = false;
            value = 0;

            if (string.IsNullOrEmpty(s)
                || decimal.TryParse(s, out value))
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// 验证Form表单信息
        /// </summary>
        private bool validateForm()
        {
            // Checks run in a fixed order: amount start, amount end, tax start, tax end, amount
            // order, tax order, then invoice numbers. The first failure shows its message and
            // returns false. The text boxes are checked whether or not their checkboxes are
            // ticked.
            string message = string.Empty;

            decimal decimalFromValue, decimalToValue;
            bool result = validateDecimalInput(this.totalAmountFromTxtBox.Text, out decimalFromValue);
            if (!result)
            {
                message = "非法起始合计金额！";
            }
            else
            {
                result = validateDecimalInput(this.totalAmountToTxtBox.Text, out decimalToValue);
                if (!result)
                {
                    message = "非法截止合计金额！";
                }
                else
                {
                    decimal decimalTaxFromValue, decimalTaxToValue;
                    result = validateDecimalInput(this.totalTaxAmountFromTxtBox.Text, out decimalTaxFromValue);
                    if (!result)
                    {
                        message = "非法起始合计税额！";
                    }
                    else
                    {
                        result = validateDecimalInput(this.totalTaxAmountToTxtBox.Text, out decimalTaxToValue);
                        if (!result)
                        {
                            message = "非法截止合计税额！";
                        }
                        else
                        {
                            // A range passes if either end is empty or the end is not below the
                            // start, so equal values pass. For example, from 100 and to 50 fails,
                            // while from 100 and an empty end passes.
                            result = string.IsNullOrEmpty(this.totalAmountFromTxtBox.Text)
                                || string.IsNullOrEmpty(this.totalAmountToTxtBox.Text) || !(decimalToValue < decimalFromValue);
                            if (!result) { message = "截止合计金额必须大于起始合计金额！"; }
                            else
                            {
                                result = string.IsNullOrEmpty(this.totalTaxAmountFromTxtBox.Text)
                                    || string.IsNullOrEmpty(this.totalTaxAmountToTxtBox.Text) || !(decimalTaxToValue < decimalTaxFromValue);
                                if (!result) { message = "截止合计税额必须大于起始合计税额！"; }
                                else
                                {
                                    decimal invNumFromValue = 0, invNumToValue = 0;
                                    // Invoice numbers are parsed as decimals only to compare them;
                                    // both must parse before their order is checked.
                                    result = validateDecimalInput(this.invoiceNumFromTxtBox.Text, out invNumFromValue)
                                        && validateDecimalInput(this.invoiceNumToTxtBox.Text, out invNumToValue);
                                    if (!result) { message = "非法发票号！"; }
                                    else
                                    {
                                    result = string.IsNullOrEmpty(this.invoiceNumFromTxtBox.Text)
                                        || string.IsNullOrEmpty(this.invoiceNumToTxtBox.Text)
                                        || !(invNumToValue < invNumFromValue);
                                    if (!result) { message = "截止发票号必须大于起始发票号！"; }
                                    else
                                        return true;
                                    }
                                }

                            }
                        }
                    }
                }
            }

            MessageBox.Show(message, "提示");

            return false;
        }

        /// <summary>
        /// 分页查询发票数据
        /// </summary>
        private void navigateInvMainData()
        {
            // Loads the current page, then runs the summary with the same condition and
            // parameters.
            this.invMainInfoDgView.DataSource = InvoiceDataQueryHelper.QueryInvoiceMainData(this.conditionSb.ToString(), this.cmdParms.ToArray(), this.toPageNum);
            InvoiceDataQueryHelper.SummaryDataStruct summaryDataStruct = InvoiceDataQueryHelper.QueryInvoiceMainSumData(this.conditionSb.ToString(), this.cmdParms.ToArray());
            // Rounds up the page count at 10 records per page. For example, 25 records give
            // (25+9)/10 = 3 pages; 0 records give 0.
            totalPageNum = (summaryDataStruct.RecordCnt1 + 10 - 1) / 10;
            this.sumDataLbl.Text = this.initSumData.Replace("{sumCnt}", summaryDataStruct.RecordCnt1.ToString())
                            .Replace("{sumAmount}", summaryDataStruct.SumAmount.ToString("0.00"))
                            .Replace("{sumTax}", summaryDataStruct.SumTaxAmount.ToString("0.00"))
                            .Replace("{sumAmountAndTax}", summaryDataStruct.SumAmountAndTaxAmount.ToString("0.00"));
            // With 0 pages the label still shows a total of 1, so an empty result reads "1/1".
            this.pageInfoLbl.Text = this.toPageNum + "/" + (this.totalPageNum > 0 ? this.totalPageNum : 1);
            // Runs after totalPageNum is updated, because the button states depend on it.
            this.refreshPageBtnState();
        }

        /// <summary>
        /// 按数据属性名查找列标题
        /// </summary>
        private string findHeaderTxtByDataPropertyName(DataGridView dgView, string dataPropertyName)
        {
            // Returns the HeaderText of the first column whose DataPropertyName matches exactly
            // (case-sensitive), or an empty string if none does.
            string result = string.Empty;
            foreach (DataGridViewColumn column in dgView.Columns)
            {
                if (column.DataPropertyName != null && column.DataPropertyName.Equals(dataPropertyName))
                {
                    result = column.HeaderText;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 获取查询的列在界面上显示的字段名称，非对应<paramref name="dbColName"/>则返回原名称
        /// </summary>
        private string getReadableColumnName(string dbColName)
        {
            // Searches the main grid first, so names found in both grids, such as "id", "fpdm" and
            // "fphm", take the main grid's header. Names found in neither grid stay unchanged.
            string result = dbColName;
            string tmp = string.Empty;

            // 首先从Main表查询数据
            if (!string.IsNullOrEmpty((tmp = this.findHeaderTxtByDataPropertyName(this.invMainInfoDgView, dbColName)))) { result = tmp; }
            else
            {
                // 再从Goods中查
                if (!string.IsNullOrEmpty((tmp = this.findHeaderTxtByDataPropertyName(this.invGoodsInfoDgView, dbColName)))) { result = tmp; }
            }

            return result;
        }

        #endregion

        #region 自定义功能

        /// <summary>
        /// 刷新分页子功能按钮状态
        /// </summary>
        private void refreshPageBtnState()
        {
            // For example, page 1 of 3 disables first and previous but enables next and last. With
            // 0 pages, page 1 disables all four buttons.
            if (toPageNum > 1)
            {
                this.prevPageBtn.Enabled = true;
                this.firstPageBtn.Enabled = true;
            }
            else
            {
                this.prevPageBtn.Enabled = false;
                this.firstPageBtn.Enabled = false;
            }

            if (toPageNum < totalPageNum)
            {
                this.nextPageBtn.Enabled = true;
                this.lastPageBtn.Enabled = true;
            }
            else
            {
                this.nextPageBtn.Enabled = false;
                this.lastPageBtn.Enabled = false;
            }
        }

        #endregion

        #region 事件触发响应

        private void commonCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkBox = sender as CheckBox;
            // Checking enables every mapped widget and unchecking disables them; a sender not in
            // the dictionary changes nothing.
            if (chkBox.Checked)
            {
                if (this.chkBoxAndWidgetsPairs.ContainsKey(chkBox))
                {
                    foreach (Control widget in this.chkBoxAndWidgetsPairs[chkBox])
                    {
                        widget.Enabled = true;
                    }
                }
            }
            else
            {
                if (this.chkBoxAndWidgetsPairs.ContainsKey(chkBox))
                {
                    foreach (Control widget in this.chkBoxAndWidgetsPairs[chkBox])
                    {
                        widget.Enabled = false;
                    }
                }
            }
        }

        private void queryBtn_Click(object sender, EventArgs e)
        {
            if (!validateForm()) { return; }

            // Both are cleared so clauses from an earlier query do not pile up. " 1=1 " gives
            // QueryStructureMg an always-true base to append its conditions to.
            this.conditionSb.Clear();
            this.cmdParms.Clear();
            this.conditionSb.Append(" 1=1 ");
            QueryStructureMg qsm = new QueryStructureMg(QueryStructureMg.SaleQueryMainCondition, this.chkBoxAndWidgetsPairs);
            qsm.GetQueryConditions(conditionSb, this.cmdParms);
            // Every new query starts again from page 1.
            toPageNum = 1;

            this.navigateInvMainData();
        }

        private void commonDgView_Paint(object sender, PaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // The width and height are reduced by 1 because DrawRectangle also covers the right
            // and bottom edge pixels. Without this, the border would be drawn outside the control.
            using (Pen borderPen = new Pen(Color.FromArgb(101, 101, 101)))
            {
                e.Graphics.DrawRectangle(borderPen, 0, 0, dgv.Width - 1, dgv.Height - 1);
            }
        }

        private void dateFromPicker_ValueChanged(object sender, EventArgs e)
        {
            // The two handlers bound each picker by the other's value, so the start date can never
            // pass the end date.
            this.dateToPicker.MinDate = this.dateFromPicker.Value;
        }

        private void dateToPicker_ValueChanged(object sender, EventArgs e)
        {
            this.dateFromPicker.MaxDate = this.dateToPicker.Value;
        }

        private void invoiceNumFromTxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, DEL (127), Enter (13) and Backspace (8); setting Handled drops any
            // other key. Both invoice number boxes share this handler.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)127 && e.KeyChar != (char)13 && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void exportBtn_Click(object sender, EventArgs e)
        {
            // Requires rows in the grid, but the export query uses the last stored condition, not
            // only the page currently shown.
            if (this.invMainInfoDgView.RowCount > 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.DefaultExt = "xls";
                saveFileDialog.Filter = "Excel文件|*.xls";
                saveFileDialog.FileName = "销项发票数据导出";
                if (DialogResult.OK == saveFileDialog.ShowDialog())
                {
                    DataTable dataTable = InvoiceDataQueryHelper.ExportInvoiceData(conditionSb.ToString(), cmdParms.ToArray());

                    foreach (DataColumn column in dataTable.Columns)
                    {
                        // Renames each result column to its grid header through
                        // getReadableColumnName before writing.
                        column.ColumnName = getReadableColumnName(column.ColumnName);
                    }

                    ExcelHelper excelHelper = new ExcelHelper();
                    excelHelper.DataTableToExcel(dataTable, saveFileDialog.FileName, "发票数据及明细");
                    MessageBox.Show("导出成功！", "导出提示");
                }
            }
            else
            {
                MessageBox.Show("列表区域无数据，无法导出！");
            }
        }

        /// <summary>
        /// 选择行变化时，刷新明细信息
        /// </summary>
        private void invMainInfoDgView_SelectionChanged(object sender, EventArgs e)
        {
            if (this.invMainInfoDgView.SelectedRows.Count > 0)
            {
                DataGridViewRow selectedRow = this.invMainInfoDgView.SelectedRows[0];
                // Reads the hidden id column and the code and number columns by column index.
                // These three values identify the invoice whose goods lines are loaded. Full-row
                // selection with MultiSelect off means at most one row is selected.
                int other_id = Convert.ToInt32(selectedRow.Cells[this.mainIDColumn.Index].Value);
                string fpdm = Convert.ToString(selectedRow.Cells[this.mainFpdmColumn.Index].Value);
                string fphm = Convert.ToString(selectedRow.Cells[this.mainFphmColumn.Index].Value);
                this.invGoodsInfoDgView.DataSource = InvoiceDataQueryHelper.QueryGoodsInfoData(fpdm, fphm, other_id);
            }
        }

        /// <summary>
        /// 表格共用事件：行状态变化刷新行序号
        /// </summary>
        private void commonDgView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Shows a 1-based row number in the row header, so the first row reads "1".
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }

        /// <summary>
        /// 首页按钮点击事件
        /// </summary>
        private void firstPageBtn_Click(object sender, EventArgs e)
        {
            this.toPageNum = 1;
            this.navigateInvMainData();
        }

        /// <summary>
        /// 上一页按钮点击事件
        /// </summary>
        private void prevPageBtn_Click(object sender, EventArgs e)
        {
            // The previous button is enabled only when toPageNum > 1, so the page never drops
            // below 1.
            this.toPageNum--;
            this.navigateInvMainData();
        }

        /// <summary>
        /// 下一页按钮点击事件
        /// </summary>
        private void nextPageBtn_Click(object sender, EventArgs e)
        {
            this.toPageNum++;
            this.navigateInvMainData();
        }

        /// <summary>
        /// 尾页按钮点击事件
        /// </summary>
        private void lastPageBtn_Click(object sender, EventArgs e)
        {
            // Jumps to the page count from the last summary; the button is disabled whenever the
            // current page is not below that count.
            this.toPageNum = this.totalPageNum;
            this.navigateInvMainData();
        }

        #endregion
    }
}
