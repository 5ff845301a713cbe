/*
 * Hosts the app's pages in a borderless, maximized window. The constructor stores the tax number
 * and machine number in CurrentModuleParams and attaches shared click, hover and leave handlers to
 * each left-strip button. Each click creates that button's page once, caches it in subFrms and
 * swaps it into rightPart; Load triggers the first click. After the window appears, Shown runs an
 * invoice sync in a modal progress dialog. The remaining mouse handlers track press state and edge
 * direction so the window can be dragged and resized.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SaleInvoiceComparison.DataIO;
using Aisino_BaseClass;
using CustomerMadeControls;

namespace SaleInvoiceComparison
{
    public partial class MainFrmset : Form
    {

        /// <summary>
        /// Hover and active share one orange; NORMAL_COLOR is the same blue the designer gives
        /// every strip button, so restoring it returns a button to its initial look.
        /// </summary>
        private readonly System.Drawing.Color HOVER_COLOR = Color.FromArgb(255, 120, 0);
        private readonly System.Drawing.Color ACTIVED_COLOR = Color.FromArgb(255, 120, 0);
        private readonly System.Drawing.Color NORMAL_COLOR = Color.FromArgb(38, 148, 225);

        /// <summary>
        /// Keyed by the clicked button, so each page is built once and keeps its state when the
        /// user switches away and back.
        /// </summary>
        private Dictionary<Object, Form> subFrms = new Dictionary<Object, Form>();
        /// <summary>
        /// Null until Load's simulated click; after that it holds the button whose page is showing.
        /// </summary>
        private Object selectedStripBtn = null;

        private Point preMousePosition;
        private bool isMouseDownHeader = false; //判断是否移动顶部区域栏
        private bool isMouseDownFrm = false; //判断是否移动窗体
        private MouseDirection direction = MouseDirection.None; //窗体拉伸方向

        /// <summary>
        /// Missing app-domain values fall back to "" and "0". An empty tax number then makes Shown
        /// show the login prompt and skip the sync. A non-numeric extension number makes int.Parse
        /// throw here.
        /// </summary>
        public MainFrmset() : this((AppDomain.CurrentDomain.GetData("Current_SH") ?? "").ToString(), int.Parse((AppDomain.CurrentDomain.GetData("Extension_Number") ?? "0").ToString())) { }

        public MainFrmset(string taxNumber, int machineNum)
        {
            InitializeComponent();
            CurrentModuleParams.TaxNumber = taxNumber;
            CurrentModuleParams.MachineNum = machineNum.ToString();

            // Every strip item is cast to ToolStripButton. MouseEnter and MouseHover both use the
            // hover handler, so the highlight appears as soon as the pointer enters.
            foreach (ToolStripButton itemBtn in leftPart.Items)
            {
                itemBtn.Click += new EventHandler(this.itemBtn_Click);
                itemBtn.MouseEnter += new EventHandler(this.itemBtn_MouseHover);
                itemBtn.MouseHover += new EventHandler(this.itemBtn_MouseHover);
                itemBtn.MouseLeave += new EventHandler(this.itemBtn_MouseLeave);
            }

            // The designer makes the form borderless and maximized, so this limits the maximized
            // size to the screen's working area instead of the full screen.
            this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
        }

        private void MainFrmset_Load(object sender, EventArgs e)
        {
            DisplayFormShadow.DisplayShadow(this.Handle);
            // Going through the click handler selects and highlights the first button exactly as a
            // user click would.
            this.itemBtn_Click(saleInvoiceQueryItemBtn, e);
        }

        /// <summary>
        /// Matches the sender against each strip button and returns a new page. Any other sender
        /// gets a SubMainContentWidget.
        /// </summary>
        private Form getSubFrm(Object sender)
        {
            if (this.saleInvoiceQueryItemBtn.Equals(sender))
            {
                return new SaleInvoiceQueryFrm();
            }
            else if (this.goodsInfoQueryItemBtn.Equals(sender))
            {
                return new GoodsInfoQueryFrm();
            }
            else if (this.salesStatisticsItemBtn.Equals(sender))
            {
                return new SaleInvStatisticsByCusFrm();
            }
            else if (this.summaryReportItemBtn.Equals(sender))
            {
                return new SaleInvStatisticsByTaxRateFrm();
            }
            else if (this.goodsStatisticsItemBtn.Equals(sender))
            {
                return new SaleInvStatisticsByGoodsFrm();
            }
            else if (this.buyAndSalesCompItemBtn.Equals(sender))
            {
                return new IncomeAndSaleCompareFrm();
            }
            else
            {
                return new SubMainContentWidget();
            }
        }

        private void itemBtn_Click(object sender, EventArgs e)
        {
            //第一次点击收入成本对比，出现提示框说明问题口径
            if (this.buyAndSalesCompItemBtn.Equals(sender))
            {
                string taxNumber = CurrentModuleParams.TaxNumber;
                string machineNum = CurrentModuleParams.MachineNum;
                // The flag is stored under the key taxNumber + "." + machineNum, so each tax
                // number and machine pair sees the notice once. Any stored value other than
                // exactly "true" shows it again.
                string str = BasicConfigHelper.GetConfigValue(taxNumber + "." + machineNum, "HasPromptCompDataAlert");
                if (!"true".Equals(str))
                {
                    MessageBox.Show("进项数据来源于宽谷进项发票管理系统，数据同步可能存在延迟，对比明细仅作参考！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    BasicConfigHelper.SetConfigValue(taxNumber + "." + machineNum, "HasPromptCompDataAlert", "true");
                }
            }

            if (!subFrms.ContainsKey(sender))
            {
                Form frm = this.getSubFrm(sender);
                // A Form must have TopLevel off before it can be added to a Panel's Controls; Dock
                // Fill then sizes it to rightPart.
                frm.TopLevel = false;
                frm.Dock = DockStyle.Fill;
                subFrms.Add(sender, frm);
            }

            // Clearing only detaches the previous page; it stays in subFrms for reuse.
            this.rightPart.Controls.Clear();
            rightPart.Controls.Add(subFrms[sender]);
            subFrms[sender].Show();

            ToolStripButton btn = sender as ToolStripButton;
            // The new button is coloured before the previous one is reset.
            btn.BackColor = ACTIVED_COLOR;
            if (selectedStripBtn != null)
            {
                ((ToolStripButton)selectedStripBtn).BackColor = NORMAL_COLOR;
            }

            selectedStripBtn = sender;
        }

        private void itemBtn_MouseHover(object sender, EventArgs e)
        {
            // The selected button is skipped so hovering over it or leaving it never overwrites
            // its active colour.
            if (!sender.Equals(selectedStripBtn))
            {
                ToolStripButton btn = sender as ToolStripButton;
                btn.BackColor = HOVER_COLOR;
            }
        }

        private void itemBtn_MouseLeave(object sender, EventArgs e)
        {
            if (!sender.Equals(selectedStripBtn))
            {
                ToolStripButton btn = sender as ToolStripButton;
                btn.BackColor = NORMAL_COLOR;
            }
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MainFrmset_Shown(object sender, EventArgs e)
        {
            try
            {
                string taxNumber = CurrentModuleParams.TaxNumber;
                string machineNum = CurrentModuleParams.MachineNum;

                // Only an empty value stops the sync; the parameterless constructor's "0" machine
                // number passes this check.
                if (string.IsNullOrEmpty(taxNumber) || string.IsNullOrEmpty(machineNum))
                {
                    MessageBox.Show("税号或分机号获取失败，请重新登录！", "提示");
                    return;
                }

                //同步发票数据
                InvoiceDataSaveHelper helper = new InvoiceDataSaveHelper(taxNumber + "." + machineNum);
                // The progress dialog is given helper.CheckAndSaveData as its work item;
                // ShowDialog blocks until the dialog closes. Any exception thrown here is replaced
                // by a generic message.
                SimpleProgressFrm frm = new SimpleProgressFrm(new ParameterizedThreadStart(helper.CheckAndSaveData), "发票同步");
                frm.ShowDialog(this);
            }
            catch (Exception)
            {
                //出现异常不抛出
                MessageBox.Show("数据同步异常！", "提示");
            }
        }

        private void headerPartPnl_MouseDown(object sender, MouseEventArgs e)
        {
            this.isMouseDownHeader = true;
            // The press point is in panel coordinates. Because the panel moves with the form, the
            // same point stays under the cursor and remains the reference for each later move.
            this.preMousePosition = new Point(e.X, e.Y);
            this.Cursor = Cursors.Hand;
        }

        private void headerPartPnl_MouseUp(object sender, MouseEventArgs e)
        {
            if (isMouseDownHeader == true)
                isMouseDownHeader = false;
            this.Cursor = Cursors.Default;
        }

        private void headerPartPnl_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDownHeader == true)
            {
                // Shifts the form by the cursor's offset from the press point; for example, a
                // cursor 10 px right of it moves Left by 10.
                this.Top = this.Top + (e.Y - preMousePosition.Y);
                this.Left = this.Left + (e.X - preMousePosition.X);
            }
        }

        private void minimizeBtn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #region 鼠标拖动调整大小代码
        private void MainFrmset_MouseDown(object sender, MouseEventArgs e)
        {
            // Resizing only happens while this is true; MouseUp clears it and resets the
            // direction.
            this.isMouseDownFrm = true; //点击时允许窗体大小可调整
        }

        private void MainFrmset_MouseUp(object sender, MouseEventArgs e)
        {
            this.isMouseDownFrm = false;
            direction = MouseDirection.None;
        }
        private void MainFrmset_MouseMove(object sender, MouseEventArgs e)
        {
            // The edge band is 5 pixels, so with Width 1045 the right edge starts at X 1040. The
            // corner is checked first so it wins over the single edges.
            if (e.Location.X >= this.Width - 5 && e.Location.Y > this.Height - 5) //在右下角
            {
                this.Cursor = Cursors.SizeNWSE;
                direction = MouseDirection.Declining;
                // Clearing the header flag stops a header drag once the cursor is over a resize
                // edge.
                isMouseDownHeader = false;
            }
            else if (e.Location.X >= this.Width - 5)  //在右边框
            {
                this.Cursor = Cursors.SizeWE;
                direction = MouseDirection.Herizontal;
                isMouseDownHeader = false;
            }
            else if (e.Location.Y >= this.Height - 5)  //在下边框
            {
                this.Cursor = Cursors.SizeNS;
                direction = MouseDirection.Vertical;
                isMouseDownHeader = false;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }

            // Runs on every move, but resizeWindow returns at once unless the button is down.
            resizeWindow();
        }

        /// <summary>
        /// The direction set on the last move stays in effect until MouseUp. The new size is the
        /// cursor's screen position minus the form's origin; for example, Left 100 and cursor X 900
        /// give Width 800.
        /// </summary>
        private void resizeWindow()
        {
            if (!isMouseDownFrm) return;

            if (direction == MouseDirection.Declining)
            {
                this.Cursor = Cursors.SizeNWSE;
                this.Width = Control.MousePosition.X - this.Left;
                this.Height = Control.MousePosition.Y - this.Top;
            }
            else if (direction == MouseDirection.Herizontal)
            {
                this.Cursor = Cursors.SizeWE;
                this.Width = Control.MousePosition.X - this.Left;
            }
            else if (direction == MouseDirection.Vertical)
            {
                this.Cursor = Cursors.SizeNS;
                this.Height = Control.MousePosition.Y - this.Top;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Direction of a mouse resize; None means no resize edge is active.
        /// </summary>
        public enum MouseDirection
        {
            Herizontal, //水平改变窗体大小
            Vertical, //垂直改变窗体大小
            Declining, //倾斜的
            None //无方向
        }

        #endregion

    }
}
