/*
 * Shows a paged comparison of incoming and outgoing goods lines, 15 rows a page, fetched through
 * InvoiceDataQueryHelper. On load the form sets default date ranges and runs an invoice sync in a
 * modal progress dialog; nothing is queried until the query button builds the SQLite parameters
 * and the invoice-type choice. Those two values, plus the current and total page numbers, are
 * shared fields that every later reload reuses: the paging buttons, the ignore-goods dialog and
 * the grid's ignore cell all call navigateInvMainData, which recounts the rows, clamps the page
 * and rebinds the grid.
 */
using System;
using CustomerMadeControls;
using System.Drawing;
using System.Windows.Forms;
using SaleInvoiceComparison.DataIO;
using SaleInvoiceComparison.Properties;
using System.Data.SQLite;

namespace SaleInvoiceComparison
{
    public partial class IncomeAndSaleCompareFrm : Form
    {
        /// <summary>
        /// Keeps the label's original text with its {sumCnt} placeholder, so each reload can
        /// substitute a fresh count; replacing into sumDataLbl.Text itself would lose the
        /// placeholder after the first count.
        /// </summary>
        string initSumData;
        /// <summary>
        /// Stays 0 until the first query sets it to 1, so a value of at least 1 means a query has
        /// run.
        /// </summary>
        int toPageNum = 0;
        int totalPageNum = 0;
        string taxNumber;
        string machineNum;
        /// <summary>
        /// Filled only by queryBtn_Click; every reload reuses the same conditions until the next
        /// query.
        /// </summary>
        SQLiteParameter[] queryParams = null;
        /// <summary>
        /// Read from the radio button only when querying, so switching radios without querying
        /// again does not change what the paging shows.
        /// </summary>
        bool onlyIncludeSpecInv = false;

        public IncomeAndSaleCompareFrm()
        {
            InitializeComponent();
            initSumData = sumDataLbl.Text;
            sumDataLbl.Text = initSumData.Replace("{sumCnt}", "0");
            pageInfoLbl.Text = "1/1";

            // Only the designer's columns appear, bound by their DataPropertyName; other fields in
            // the data source get no column.
            invMainInfoDgView.AutoGenerateColumns = false;

            bool hasException = false;
            try
            {
                taxNumber = CurrentModuleParams.TaxNumber;
                machineNum = CurrentModuleParams.MachineNum;
            }
            catch (Exception)
            {
                hasException = false;
            }
            // The form cannot be built without both a tax number and a machine number, because
            // every query carries them as parameters.
            if (hasException || string.IsNullOrEmpty(taxNumber) || string.IsNullOrEmpty(machineNum))
            {
                throw new ArgumentNullException("税号或分机号");
            }
        }

        private void IncomeAndSaleCompareFrm_Load(object sender, EventArgs e)
        {
            // 缺省查询条件
            DateTime today = DateTime.Today;
            // From the 16th of a month on, the default period is the current month; on or before
            // the 15th it is the previous month.
            taxDateFromPicker.Value = today.Day > 15 ? Convert.ToDateTime(today.Year + "-" + today.Month) : Convert.ToDateTime(today.AddMonths(-1).Year + "-" + today.AddMonths(-1).Month);
            taxDateToPicker.Value = taxDateFromPicker.Value;
            // The invoice date range defaults to the first day of the current month through today.
            invoiceDateFromPicker.Value = Convert.ToDateTime(today.ToString("yyyy-MM-01"));
            invoiceDateToPicker.Value = today;

            // 发票同步
            DataIO.AuthInvoiceDataSaveHelper saveHelper = new DataIO.AuthInvoiceDataSaveHelper(taxNumber);
            using (SimpleProgressFrm progressFrm = new SimpleProgressFrm(new System.Threading.ParameterizedThreadStart(saveHelper.CheckAndSaveData), "发票同步"))
                progressFrm.ShowDialog(this);
            // 解决TabOrder不生效问题（键盘模拟只在 Windows 上有）
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) { return; }
            SendKeys.Send("{TAB}");
            SendKeys.Send("{LEFT}");
            SendKeys.Send("+{TAB}");
            SendKeys.Send("{LEFT}");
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
        /// Total pages is the row count divided by 15, rounded up: 31 rows give (31+14)/15 = 3
        /// pages, and 0 rows give 0, which is then forced to 1. If a reload shrinks the result, for
        /// example after ignoring goods, the page is pulled back to the new last page.
        /// </summary>
        private void navigateInvMainData()
        {
            InvoiceDataQueryHelper.SummaryDataStruct sumData = InvoiceDataQueryHelper.QueryCompareGoodsInfoSumData(queryParams, onlyIncludeSpecInv);
            totalPageNum = (sumData.RecordCnt1 + 15 - 1) / 15;
            totalPageNum = totalPageNum > 0 ? totalPageNum : 1;
            if (toPageNum > totalPageNum)
                toPageNum = totalPageNum;

            invMainInfoDgView.DataSource = InvoiceDataQueryHelper.QueryCompareGoodsInfoData(queryParams, onlyIncludeSpecInv, toPageNum, 15);
            sumDataLbl.Text = initSumData.Replace("{sumCnt}", sumData.RecordCnt1.ToString());
            pageInfoLbl.Text = toPageNum + "/" + (totalPageNum > 0 ? totalPageNum : 1);
            refreshPageBtnState();
        }

        /// <summary>
        /// The lower bound is checked as &lt;= 1 and the upper as &gt;= total, so on a single page
        /// all four buttons end up disabled.
        /// </summary>
        private void refreshPageBtnState()
        {
            bool isFirstPage = toPageNum <= 1;
            if (isFirstPage)
            {
                prevPageBtn.Enabled = false;
                firstPageBtn.Enabled = false;
            }
            else
            {
                prevPageBtn.Enabled = true;
                firstPageBtn.Enabled = true;
            }
            bool isLastPage = toPageNum >= totalPageNum;
            if (isLastPage)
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
        /// The start date gets 00:00:00 and the end date gets 23:59:59, so invoices on both end
        /// days are included; the tax periods are compared as year-month strings.
        /// </summary>
        private void queryBtn_Click(object sender, EventArgs e)
        {
            // 查询条件
            queryParams = new SQLiteParameter[]{
                new SQLiteParameter("taxDateFrom", taxDateFromPicker.Value.ToString("yyyy-MM")),
                new SQLiteParameter("taxDateTo", taxDateToPicker.Value.ToString("yyyy-MM")),
                new SQLiteParameter("invDateFrom", invoiceDateFromPicker.Value.ToString("yyyy-MM-dd 00:00:00")),
                new SQLiteParameter("invDateTo", invoiceDateToPicker.Value.ToString("yyyy-MM-dd 23:59:59")),
                new SQLiteParameter("taxNumber", taxNumber),
                new SQLiteParameter("machineNum", machineNum)
            };
            onlyIncludeSpecInv = onlyIncludeSpecInvRadio.Checked;
            // 页码初始
            toPageNum = 1;
            navigateInvMainData();
        }

        #region DataGridView相关事件
        /// <summary>
        /// Draws a one-pixel frame; the width and height minus one keep the right and bottom edges
        /// inside the control.
        /// </summary>
        private void commonDgView_Paint(object sender, PaintEventArgs e)
        {
            DataGridView dgView = sender as DataGridView;

            using (Pen pen = new Pen(Color.FromArgb(101, 101, 101)))
                e.Graphics.DrawRectangle(pen, 0, 0, dgView.Width - 1, dgView.Height - 1);
        }

        /// <summary>
        /// Together with the handler below, this keeps the start period no later than the end
        /// period by narrowing the other picker's allowed range.
        /// </summary>
        private void dateFromPicker_ValueChanged(object sender, EventArgs e)
        {
            taxDateToPicker.MinDate = taxDateFromPicker.Value;
        }

        private void dateToPicker_ValueChanged(object sender, EventArgs e)
        {
            taxDateFromPicker.MaxDate = taxDateToPicker.Value;
        }

        /// <summary>
        /// Numbers the row headers from 1 on each page, so the numbering restarts with every
        /// rebind.
        /// </summary>
        private void commonDgView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }
        #endregion

        #region 分页查询
        private void firstPageBtn_Click(object sender, EventArgs e)
        {
            toPageNum = 1;
            navigateInvMainData();
        }

        /// <summary>
        /// Going below page 1 is prevented only by refreshPageBtnState disabling this button on the
        /// first page.
        /// </summary>
        private void prevPageBtn_Click(object sender, EventArgs e)
        {
            toPageNum--;
            navigateInvMainData();
        }

        private void nextPageBtn_Click(object sender, EventArgs e)
        {
            toPageNum++;
            navigateInvMainData();
        }

        private void lastPageBtn_Click(object sender, EventArgs e)
        {
            toPageNum = totalPageNum;
            navigateInvMainData();
        }
        #endregion

        private void ignoredGoodsBtn_Click(object sender, EventArgs e)
        {
            using (IgnoreGoodsFrm frm = new IgnoreGoodsFrm())
                frm.ShowDialog();
            // Reloads only after a query has run; before that queryParams is still null.
            if (toPageNum >= 1)
                navigateInvMainData();
        }

        private void invMainInfoDgView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgView = sender as DataGridView;
            if (e.RowIndex >= 0)
            {
                // Display index 9 is the operation column, which shows the ignore image in every
                // data row.
                if (dgView.Columns[e.ColumnIndex].DisplayIndex == 9)
                {
                    e.Value = Resources.ignoreBtn;
                }
                else if (dgView.Columns[e.ColumnIndex].DisplayIndex == 8)
                {
                    DataGridViewCell cell = dgView.Rows[e.RowIndex].Cells[mainJxspmcColumn.Index];
                    if (cell.Value != null && !string.IsNullOrEmpty(cell.Value.ToString()))
                    {
                        e.CellStyle.BackColor = Color.LightYellow;
                    }
                    else
                    {
                        e.CellStyle.BackColor = Color.OrangeRed;
                    }
                }
            }
        }

        private void invMainInfoDgView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgView = sender as DataGridView;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // A click on the operation cell adds the goods to the ignore list, then reloads
                // the same page so the row drops out of the results.
                if (dgView.Columns[e.ColumnIndex].DisplayIndex == 9)
                {
                    DataGridViewRow row = dgView.Rows[e.RowIndex];
                    DataGridViewCell cell = dgView.Rows[e.RowIndex].Cells[mainJxspmcColumn.Index];
                    // Uses the incoming name, spec and unit when the row has an incoming name, and
                    // otherwise the outgoing ones; empty cells are passed as empty strings.
                    if (cell.Value != null && !string.IsNullOrEmpty(cell.Value.ToString()))
                    {
                        IgnoreGoodsHelper.AddIgnoredGoods(cell.Value.ToString(), (row.Cells[mainJxggxhColumn.Index].Value ?? "").ToString(), (row.Cells[mainJxjldwColumn.Index].Value ?? "").ToString());
                    }
                    else
                    {
                        IgnoreGoodsHelper.AddIgnoredGoods((row.Cells[mainXxspmcColumn.Index].Value ?? "").ToString(), (row.Cells[mainXxggxhColumn.Index].Value ?? "").ToString(), (row.Cells[mainXxjldwColumn.Index].Value ?? "").ToString());
                    }
                    navigateInvMainData();
                }
            }
        }
        #region 窗体布局
        private void IncomeAndSaleCompareFrm_Shown(object sender, EventArgs e)
        {
            // 解决TabOrder不生效问题（键盘模拟只在 Windows 上有）
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) { return; }
            // Focuses each month picker and presses Right twice in it.
            taxDateToPicker.Focus();
            SendKeys.Send("{RIGHT}");
            SendKeys.Send("{RIGHT}");
            taxDateFromPicker.Focus();
            SendKeys.Send("{RIGHT}");
            SendKeys.Send("{RIGHT}");
        }
        #endregion
    }
}
