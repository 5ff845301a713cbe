/*
 * InfoBox hosts two tabs in one body panel. Clicking a header label shows that tab's embedded form
 * and hides the others. Each embedded form is created on first use, kept in a field, and reused by
 * hiding and showing it. On load the policy tab is selected. The sales tab shows a prompt form
 * until the prompt raises its confirm or refresh event; that event creates the sales form, which
 * the sales tab shows from then on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FiscalTax.Controls;

namespace FiscalTax.MyIndex
{
    public partial class InfoBox : BaseForm
    {
        private const int ControWidth = 358;
        private const int ControlHeight = 209;
        private SalesDataFrm salesDataFrm;
        private PolicyStatementFrm policyInfoFrm;
        private SalesDataPromptFrm salesDataPromptFrm;

        public InfoBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 页面加载完成后
        /// </summary>
        private void InfoBox_Load(object sender, EventArgs e)
        {
            // Selects the policy tab on load so the body panel is not empty; the null arguments
            // are never read by the handler.
            btnPolicyInfo_Click(this, null);
        }

        /// <summary>
        /// 政策信息点击事件
        /// </summary>
        private void btnPolicyInfo_Click(object sender, EventArgs e)
        {
            // The active tab label gets the darker blue and the inactive one the lighter blue,
            // matching the colors set up for the initial state.
            btnPolicyInfo.ForeColor = Color.FromArgb(6, 118,252);
            btnSaleData.ForeColor = Color.FromArgb(99,168, 250);

            if (salesDataFrm != null)
            {
                salesDataFrm.Hide();
            }

            if (salesDataPromptFrm != null)
            {
                salesDataPromptFrm.Hide();
            }

            // TopLevel must be false before a Form can be added to another control's Controls
            // collection; the form is created and added only once.
            if (policyInfoFrm == null)
            {
                policyInfoFrm = new PolicyStatementFrm
                {
                    TopLevel = false,
                    Width = ControWidth,
                    Height = ControlHeight
                };


                panelBody.Controls.Add(policyInfoFrm);
            }

            policyInfoFrm.Show();
        }

        /// <summary>
        /// 销售数据点击事件
        /// </summary>
        private void btnSaleData_Click(object sender, EventArgs e)
        {
            btnSaleData.ForeColor = Color.FromArgb(6, 118, 252);
            btnPolicyInfo.ForeColor = Color.FromArgb(99, 168, 250);

            if (policyInfoFrm != null)
            {
                policyInfoFrm.Hide();
            }

            // salesDataFrm stays null until one of the prompt's events fires, so before then the
            // prompt is shown instead.
            if (salesDataFrm == null)
            {
                if (salesDataPromptFrm == null)
                {
                    salesDataPromptFrm = new SalesDataPromptFrm
                    {
                        TopLevel = false,
                        Width = ControWidth,
                        Height = ControlHeight,
                    };

                    // Subscribed once, since this block runs only while the prompt is null.
                    salesDataPromptFrm.ConfirmEvent += SalesDataPromptFrm_ConfirmEvent;
                    salesDataPromptFrm.RefreshEvent += SalesDataPromptFrm_RefreshEvent;

                    panelBody.Controls.Add(salesDataPromptFrm);
                }

                salesDataPromptFrm.Show();
            }
            else
            {
                salesDataFrm.Show();
            }
        }

        private void SalesDataPromptFrm_RefreshEvent(object sender, EventArgs e)
        {
            salesDataPromptFrm.Hide();

            // Once salesDataFrm is set, later sales tab clicks show it directly.
            salesDataFrm = new SalesDataFrm
            {
                TopLevel = false,
                Width = ControWidth,
                Height = ControlHeight,
            };

            panelBody.Controls.Add(salesDataFrm);

            salesDataFrm.Show();

            // Unlike the confirm handler, this path also reloads the data after showing the form.
            salesDataFrm.RefreshData();
        }

        /// <summary>
        /// 确定更改数据范围事件
        /// </summary>
        private void SalesDataPromptFrm_ConfirmEvent(object sender, EventArgs e)
        {
            salesDataPromptFrm.Hide();

            salesDataFrm = new SalesDataFrm
            {
                TopLevel = false,
                Width = ControWidth,
                Height = ControlHeight,
            };

            panelBody.Controls.Add(salesDataFrm);
            salesDataFrm.Show();
        }
    }
}
