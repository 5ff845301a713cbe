/*
 * Lets the user tick query conditions for invoice goods lines, shows the matches 15 rows per page
 * with totals in the status strip, and exports the whole result to an Excel file. Each ticked
 * checkbox enables its own input controls, and the same checkbox-to-controls map is handed to
 * QueryStructureMg, which fills the shared conditionSb and cmdParms. Those two fields hold the
 * last accepted query, and paging and export reuse them, so the query button has to run before
 * paging or export make sense. toPageNum and totalPageNum drive which page buttons are enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SaleInvoiceComparison.DataIO;

namespace SaleInvoiceComparison
{
    /// <summary>
    /// 销项发票商品信息查询窗体
    /// </summary>
    public partial class GoodsInfoQueryFrm : Form
    {
        /// <summary>
        /// Bound to invoiceFlagComboBox through its "key" ValueMember and "value" DisplayMember;
        /// the first pair is blank on both sides.
        /// </summary>
        private List<KeyValuePair<string, string>> invoiceFlagsData = new List<KeyValuePair<string, string>>()
        { new KeyValuePair<string,string>("",""), new KeyValuePair<string,string>("+","正数发票"), new KeyValuePair<string,string>("-","负数发票"), };

        private List<KeyValuePair<string, string>> detailsListFlagsData = new List<KeyValuePair<string, string>>()
        { new KeyValuePair<string,string>("",""), new KeyValuePair<string,string>("0","无"), new KeyValuePair<string,string>("1","有"), };

        /// <summary>
        /// Maps every condition checkbox to the controls it switches on and off. A checkbox with an
        /// empty list only toggles a flag.
        /// </summary>
        private Dictionary<CheckBox, List<Control>> chkBoxAndWidgetsPairs = new Dictionary<CheckBox, List<Control>>();

        /// <summary>
        /// 查询条件语句
        /// </summary>
        private StringBuilder conditionSb = new StringBuilder();

        /// <summary>
        /// 数据查询查询条件参数
        /// </summary>
        private List<SQLiteParameter> cmdParms = new List<SQLiteParameter>();

        /// <summary>
        /// Keeps the original text with its {sumCnt}-style placeholders, so each refresh replaces
        /// into the template rather than into numbers already written over it.
        /// </summary>
        private string initSumData;                                                 //统计栏初始数据

        /// <summary>
        /// Page numbers start at 1; the value stays 0 until the first query sets it.
        /// </summary>
        private int toPageNum;                                                      //当前页数
        private int totalPageNum;                                                   //总页数

        public GoodsInfoQueryFrm()
        {
            // Must run first, since every line below touches designer-created controls, and
            // sumDataLbl.Text is copied before it is overwritten.
            InitializeComponent();

            //备份初始统计数据
            initSumData = sumDataLbl.Text;
            //更新统计栏数据
            sumDataLbl.Text = initSumData.Replace("{sumCnt}", "0").Replace("{sumAmount}", "0.00").Replace("{sumTax}", "0.00").Replace("{sumAmountAndTax}", "0.00");

            //更新页面信息数据
            pageInfoLbl.Text = "1/1";

            //数据库相关预处理
            invoiceKindComboBox.DataSource = InvoiceDataQueryHelper.GetInvTypesFromDb();
            // The list's "key"/"value" pairs match the DisplayMember and ValueMember set in the
            // designer.
            invoiceFlagComboBox.DataSource = invoiceFlagsData;

            //列表区域中的发票类型列数据绑定
            goodsFplxColumn.DataSource = invoiceKindComboBox.DataSource;
            // The type column shares the invoice-kind combo's data source, so a stored fplx key is
            // shown as its readable value.
            goodsFplxColumn.DisplayMember = "value";
            goodsFplxColumn.ValueMember = "key";

            //初始化checkBox和对应控件列表的映射关系
            initChkBoxAndWidgetsPairs();

            // The handler is wired here, after the map is filled, so that it covers exactly the
            // mapped checkboxes.
            foreach (var checkBox in chkBoxAndWidgetsPairs.Keys)
            {
                checkBox.CheckedChanged += new EventHandler(commonCheckBox_CheckedChanged);
            }

            //查询列表指向自定义的数据源
            invGoodsInfoDgView.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 开票日期默认为当年年初到当前日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoodsInfoQueryFrm_Load(object sender, EventArgs e)
        {
            // Builds a "yyyy-01-01" string and parses it. Setting From first fires
            // dateFromPicker_ValueChanged, which moves dateToPicker.MinDate to January 1 before To
            // is set to today.
            dateFromPicker.Value = Convert.ToDateTime(DateTime.Today.Year + "-01-01");
            dateToPicker.Value = DateTime.Today;

            // Runs the handler once per checkbox so each control's Enabled state matches the
            // checkbox's designer Checked state. For example, amountChkBox starts unchecked, so
            // both amount boxes start disabled.
            foreach (var checkBox in chkBoxAndWidgetsPairs.Keys)
            {
                commonCheckBox_CheckedChanged(checkBox, e);
            }
        }

        /// <summary>
        /// 初始化querycondition列表中的checkBox和控件列表之间的映射关系，方便批量处理checkbox的变化行为
        /// </summary>
        private void initChkBoxAndWidgetsPairs()
        {
            // invoiceDateChkBox is checked and disabled in the designer, so both date pickers
            // always stay enabled.
            chkBoxAndWidgetsPairs.Add(invoiceDateChkBox, new List<Control>() { dateFromPicker, dateToPicker });
            chkBoxAndWidgetsPairs.Add(taxAmountChkBox, new List<Control>() { taxAmountFromTxtBox, taxAmountToTxtBox });
            chkBoxAndWidgetsPairs.Add(amountChkBox, new List<Control>() { amountFromTxtBox, amountToTxtBox });
            chkBoxAndWidgetsPairs.Add(invoiceNumChkBox, new List<Control>() { invoiceNumFromTxtBox, invoiceNumToTxtBox });
            chkBoxAndWidgetsPairs.Add(purchaserNameChkBox, new List<Control>() { purchaserNameTxtBox });
            chkBoxAndWidgetsPairs.Add(purchaserTaxNumChkBox, new List<Control>() { purchaserTaxNumTxtBox });
            chkBoxAndWidgetsPairs.Add(invoiceCodeChkBox, new List<Control>() { invoiceCodeTxtBox });
            chkBoxAndWidgetsPairs.Add(specificTypeChkBox, new List<Control>() { specificTypeTxtBox });
            chkBoxAndWidgetsPairs.Add(withoutObsoleteChkBox, new List<Control>() { });
            chkBoxAndWidgetsPairs.Add(withoutDetailListChkBox, new List<Control>() { });
            chkBoxAndWidgetsPairs.Add(goodsNameChkBox, new List<Control>() { mainGoodsTxtBox });
            chkBoxAndWidgetsPairs.Add(invoiceKindChkBox, new List<Control>() { invoiceKindComboBox });
            chkBoxAndWidgetsPairs.Add(invoiceFlagChkBox, new List<Control>() { invoiceFlagComboBox });
        }

        /// <summary>
        /// 表单数据校验
        /// </summary>
        /// <returns></returns>
        private bool validateForm()
        {
            // Checks run in a fixed order, and only the first failure is reported. Amount and tax
            // boxes are parsed even when their checkbox is unticked, an empty box passes, and a
            // range is compared only when both ends are filled.
            string errMsg = string.Empty;

            //金额范围
            decimal amountFrom, amountTo, taxAmountFrom, taxAmountTo;
            // Initialised here because the TryParse calls below are skipped whenever either
            // invoice-number box is empty.
            long invoiceNumFrom = 0, invoiceNumTo = 0;
            // Example: from "200" and to "100" pass parsing but fail the later comparison with the
            // "must be greater" message.
            if (!validateDecimalInput(amountFromTxtBox.Text, out amountFrom)) { errMsg = "非法起始金额！"; }
            else if (!validateDecimalInput(amountToTxtBox.Text, out amountTo)) { errMsg = "非法截止金额！"; }
            else if (!validateDecimalInput(taxAmountFromTxtBox.Text, out taxAmountFrom)) { errMsg = "非法起始税额！"; }
            else if (!validateDecimalInput(taxAmountToTxtBox.Text, out taxAmountTo)) { errMsg = "非法截止税额！"; }
            else if (!string.IsNullOrEmpty(amountFromTxtBox.Text) && !string.IsNullOrEmpty(amountToTxtBox.Text) && amountTo < amountFrom) { errMsg = "截止金额必须大于起始金额！"; }
            else if (!string.IsNullOrEmpty(taxAmountFromTxtBox.Text) && !string.IsNullOrEmpty(taxAmountToTxtBox.Text) && taxAmountTo < taxAmountFrom) { errMsg = "截止税额必须大于起始税额！"; }
            else if (!string.IsNullOrEmpty(invoiceNumFromTxtBox.Text) && !string.IsNullOrEmpty(invoiceNumToTxtBox.Text) && (!long.TryParse(invoiceNumFromTxtBox.Text, out invoiceNumFrom) || !long.TryParse(invoiceNumToTxtBox.Text, out invoiceNumTo))) { errMsg = "非法发票号！"; }
            else if (!string.IsNullOrEmpty(invoiceNumFromTxtBox.Text) && !string.IsNullOrEmpty(invoiceNumToTxtBox.Text) && invoiceNumTo < invoiceNumFrom) { errMsg = "截止发票号必须大于起始发票号！"; }
            else return true;

            // Returning false makes queryBtn_Click stop, leaving the previous query's conditions
            // in place.
            MessageBox.Show(errMsg, "提示");
            return false;
        }

        /// <summary>
        /// 参数化查询数据库，拉取数据并呈现在datagridview上
        /// </summary>
        private void navigateInvMainData()
        {
            //分页显示数据
            invGoodsInfoDgView.DataSource = null;
            // The page size 15 here must match the 15 used for totalPageNum below. Clearing
            // DataSource first drops the old binding before the new page is attached.
            invGoodsInfoDgView.DataSource = InvoiceDataQueryHelper.QueryGoodsInfoData(conditionSb.ToString(), cmdParms.ToArray(), toPageNum, 15);

            //统计查询数据
            InvoiceDataQueryHelper.SummaryDataStruct summaryData = InvoiceDataQueryHelper.QueryGoodsInfoSumData(conditionSb.ToString(), cmdParms.ToArray());
            // Ceiling division over the unpaged record count. 31 records give (31+14)/15 = 3
            // pages, and 0 records give 0 pages.
            totalPageNum = (summaryData.RecordCnt1 + 15 - 1) / 15;

            //更新统计栏数据
            sumDataLbl.Text = initSumData.Replace("{sumCnt}", summaryData.RecordCnt1.ToString())
                                         .Replace("{sumAmount}", summaryData.SumAmount.ToString("0.00"))
                                         .Replace("{sumTax}", summaryData.SumTaxAmount.ToString("0.00"))
                                         .Replace("{sumAmountAndTax}", summaryData.SumAmountAndTaxAmount.ToString("0.00"));

            //更新页面信息数据
            pageInfoLbl.Text = toPageNum + "/" + (totalPageNum > 0 ? totalPageNum : 1);     //0页还是按照1页来提示

            // Runs after totalPageNum is updated, because button states depend on it.
            refreshPageBtnState();
        }

        /// <summary>
        /// 根据数据库中的列名获取column header text
        /// </summary>
        /// <param name="dgView"></param>
        /// <param name="dataPropertyName">数据绑定字段名称</param>
        /// <returns>存在返回HeaderText，否则返回空</returns>
        private string findHeaderTxtByDataPropertyName(DataGridView dgView, string dataPropertyName)
        {
            // Stays empty when no column is bound to the given name.
            string retHeaderTxt = string.Empty;

            foreach (DataGridViewColumn dgc in dgView.Columns)
            {
                // Match is an exact, case-sensitive comparison; columns with no binding name are
                // skipped.
                if (dgc.DataPropertyName != null && dgc.DataPropertyName.Equals(dataPropertyName))
                {
                    retHeaderTxt = dgc.HeaderText;
                    break;
                }
            }
            return retHeaderTxt;
        }

        /// <summary>
        /// 将数据库列名转换成界面列header text
        /// </summary>
        /// <param name="dbColName">数据库列名称</param>
        /// <returns></returns>
        private string getReadableColumnName(string dbColName)
        {
            // Falls back to the database name, so unmatched columns keep their original name in
            // the export.
            string retReadableStr = dbColName;
            string readableStr = string.Empty;

            if (!string.IsNullOrEmpty(readableStr = findHeaderTxtByDataPropertyName(invGoodsInfoDgView, dbColName))) { retReadableStr = readableStr; }

            return retReadableStr;
        }

        /// <summary>
        /// With 0 records, totalPageNum is 0 and toPageNum is 1, so all four buttons end up
        /// disabled. On page 2 of 3, all four are enabled.
        /// </summary>
        private void refreshPageBtnState()
        {
            if (toPageNum <= 1)     //总页数为0的时候提示1/1
            {
                prevPageBtn.Enabled = false;
                firstPageBtn.Enabled = false;
            }
            else
            {
                prevPageBtn.Enabled = true;
                firstPageBtn.Enabled = true;
            }

            // Uses >= rather than ==, so the case where totalPageNum is 0 and toPageNum is 1 also
            // disables Next and Last.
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
        /// 共通的checkBox勾选状态改变事件处理函数，用于将checkbox变化关联的控件整体打开/关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void commonCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only mapped checkboxes are wired to this handler, and the Load loop also passes only
            // mapped checkboxes.
            CheckBox chkBox = sender as CheckBox;

            if (chkBox.Checked)
            {
                if (chkBoxAndWidgetsPairs.ContainsKey(chkBox))
                {
                    foreach (var widget in chkBoxAndWidgetsPairs[chkBox])
                    {
                        widget.Enabled = true;
                    }
                }
            }
            else
            {
                if (chkBoxAndWidgetsPairs.ContainsKey(chkBox))
                {
                    foreach (var widget in chkBoxAndWidgetsPairs[chkBox])
                    {
                        widget.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 点击查询按钮，拼凑sql语句，重新拉取数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void queryBtn_Click(object sender, EventArgs e)
        {
            // When validation fails, conditionSb and cmdParms still hold the last accepted query,
            // so paging and export keep using it.
            if (!validateForm()) return;

            //清理上一次查询相关数据内容
            conditionSb.Clear();
            cmdParms.Clear();

            // Gives the clause an always-true base, so it stays valid even when no ticked
            // condition adds anything.
            conditionSb.Append(" 1=1 ");

            //共通查询条件构造器
            QueryStructureMg queryMg = new QueryStructureMg(QueryStructureMg.SaleQueryByGoodsInfoCondition, chkBoxAndWidgetsPairs);
            // Appends to both the SQL text and the parameter list, which later calls must pass
            // together.
            queryMg.GetQueryConditions(conditionSb, cmdParms);

            // Every new query starts again at page 1, whatever page was showing before.
            toPageNum = 1;                                  //跳回到第一页
            navigateInvMainData();                          //翻页
        }

        private void commonDgView_Paint(object sender, PaintEventArgs e)
        {
            var dgView = sender as DataGridView;
            // The width and height are reduced by 1 because DrawRectangle covers one pixel more
            // than its given size, which would push the right and bottom edges off the control.
            using (Pen pen = new Pen(Color.FromArgb(101, 101, 101)))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, dgView.Width - 1, dgView.Height - 1);
            }
        }

        #region 快捷键、按钮区域控制

        private void dateFromPicker_ValueChanged(object sender, EventArgs e)
        {
            // Together with the handler below, this keeps the From date from going past the To
            // date.
            dateToPicker.MinDate = dateFromPicker.Value;
        }

        private void dateToPicker_ValueChanged(object sender, EventArgs e)
        {
            dateFromPicker.MaxDate = dateToPicker.Value;
        }

        /// <summary>
        /// 发票号码起停点由键盘数字与Delete键和BackSpace键组成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void invoiceNumFromTxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //输入的是数字、Delete字符（127）、回车（'\r'）或者退格（'\b'）则接收输入
            var isNumber = char.IsDigit(e.KeyChar);
            // Character 127 is DEL. Enter and Backspace are let through as well, and every other
            // key is swallowed by setting Handled. Both invoice-number boxes share this handler.
            var isDelKey = e.KeyChar == (char)127;
            var isEnterKey = e.KeyChar == '\r';
            var isBackspaceKey = e.KeyChar == '\b';
            if (!(isNumber || isDelKey || isEnterKey || isBackspaceKey)) { e.Handled = true; }
        }

        /// <summary>
        /// 点击导出按钮导出查询结果数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exportBtn_Click(object sender, EventArgs e)
        {
            // RowCount covers only the page on screen, but the export below re-queries the full
            // result set with the stored condition and parameters.
            if (invGoodsInfoDgView.RowCount > 0)
            {
                SaveFileDialog sfd = new SaveFileDialog();

                sfd.DefaultExt = "xls";
                sfd.Filter = "Excel文件|*.xls";
                sfd.FileName = "销项发票明细数据导出";
                if (DialogResult.OK == sfd.ShowDialog())
                {
                    // Uses the conditions of the last query, not the current state of the form.
                    DataTable dt = InvoiceDataQueryHelper.ExportGoodsInfoData(conditionSb.ToString(), cmdParms.ToArray());

                    //将数据库的列名改成界面上显示的info名称（columnName - headerText）
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // For example, "spmc" becomes the header "商品名称"; names with no bound
                        // column stay unchanged.
                        dc.ColumnName = getReadableColumnName(dc.ColumnName);
                    }

                    //导出数据至Excel文件                    
                    ExcelHelper excel = new ExcelHelper();
                    // Saves to the path chosen in the dialog, with the given sheet name.
                    excel.DataTableToExcel(dt, sfd.FileName, "发票明细");
                    MessageBox.Show("导出成功！", "导出提示");
                }
            }
            else
            {
                MessageBox.Show("列表区域无数据，无法导出！");
            }
        }

        private void commonDgView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Row headers number from 1 within the current page, so every page restarts at 1.
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }

        private void firstPageBtn_Click(object sender, EventArgs e)
        {
            toPageNum = 1;
            navigateInvMainData();
        }

        private void prevPageBtn_Click(object sender, EventArgs e)
        {
            // Prev is enabled only when toPageNum > 1, so the page number does not drop below 1.
            toPageNum--;
            navigateInvMainData();
        }

        private void nextPageBtn_Click(object sender, EventArgs e)
        {
            // Next is enabled only while toPageNum < totalPageNum.
            toPageNum++;
            navigateInvMainData();
        }

        private void lastPageBtn_Click(object sender, EventArgs e)
        {
            // Last is reachable only when totalPageNum is greater than toPageNum, so this never
            // sets page 0.
            toPageNum = totalPageNum;
            navigateInvMainData();
        }

        #endregion

        #region 文本框有效性筛查

        /// <summary>
        /// 金额字段由正负浮点数字符串和空字符串组成
        /// </summary>
        /// <param name="s">输入的字符串</param>
        /// <param name="value">转换后的值</param>
        /// <returns>true - 字符串满足条件，false - 字符串不满足条件</returns>
        private bool validateDecimalInput(string s, out decimal value)
        {
            // An empty string passes with value 0. The range checks in validateForm skip empty
            // boxes, so this 0 is never compared.
            value = 0;

            //空字符串可以；字段不为空且转换失败的情况下不可
            if (!string.IsNullOrEmpty(s) && !decimal.TryParse(s, out value)) return false;

            return true;
        }
        #endregion
    }
}
