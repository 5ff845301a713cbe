/*
 * Shows a borderless, maximized window whose tabs each host a WebBrowser pointed at a portal
 * report page. The constructor stores the report type, declaration nature, model list and account
 * fields. Load links models through ReportLinkageHelper for the general-taxpayer report, then
 * navigates the first six browsers to paths derived from the models' types. The tab events are
 * detached during Load and attached at its end. Afterwards, switching tabs reloads the newly
 * selected page, and every completed document re-adds the tab control to its panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Utility;
using ZzsReports_FB.Classes;
using ZzsReports_FB.Classes.ReportsModel;
using DRALEMEX.Bszs;
using DRALEMEX.Bszs.Ext;
using DRALEMEX.Bszs.ReportModels.ZzsXgmYbnsrMainTb;
using DRALEMEX.Bszs.SB;
using DRALEMEX.Bszs.State;
using DRALEMEX.Bszs.Database;
using DRALEMEX.Controls.Ext;
using DRALEMEX.Bszs.ExcelAction;
using DRALEMEX.Controls;
using System.Runtime.InteropServices;


/**仿真报表展示窗口*/

namespace DRALEMEX.Bszs
{
    public partial class frmLook : Form
    {
        protected AnimateLogin loginHelper;
        private reportType sReport;                    //表管类型
        private string cookieString;                   //当前登录帐户cookie         
        private string title;                          //标题


        /// <summary>
        /// Load indexes this list directly. Every report needs at least six entries, and the
        /// general-taxpayer report also casts entries 0, 1, 7, 8 and 9 to fixed model types.
        /// </summary>
        public List<BaseModel> modelList;

        /// <summary>
        /// 暂时啥也不干，从界面获取的数据也不保存至对应表里
        /// </summary>
        public bool DspSaveBtn
        {
            set { }
        }

        DeclareNature declare;
        bool supportDataLinkage;  // 是否支持数据联动
        string lastPageInfo;      // 上一张保存的表格模型序列化
        /// <summary>
        /// Created in the constructor and used only by Load to link figures between models.
        /// </summary>
        ReportLinkageHelper doLinkageHelper;


        string strTaxNum;
        string strPsw;
        string strCallType;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelHead;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.PictureBox closeBtn;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.WebBrowser webBrowser3;
        private System.Windows.Forms.WebBrowser webBrowser4;
        private System.Windows.Forms.WebBrowser webBrowser5;
        private System.Windows.Forms.WebBrowser webBrowser6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.WebBrowser webBrowser7;
        private System.Windows.Forms.Label lblTitle;

        /// <summary>
        /// Imports the WinINet cookie setter. SetLastError lets Marshal.GetLastWin32Error report
        /// why a false return happened.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetSetCookie", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool InternetSetCookie(string lpszUrlName, string lbszCookieName, string lpszCookieData);


        #region 构造函数及显示

        /// <summary>
        /// The Load handler is attached before InitializeComponent. This is fine because Load only
        /// fires when the form is first shown.
        /// </summary>
        public frmLook(reportType report, DeclareNature declareNature, List<BaseModel> ShowList, string taxNum, string psw, string callType = "M")
        {

            this.sReport = report;
            this.Load += new System.EventHandler(this.frmLook_Load);
            InitializeComponent();
            this.modelList = ShowList;
            declare = declareNature;
            doLinkageHelper = new ReportLinkageHelper();

            strTaxNum = taxNum;
            strPsw = psw;
            strCallType = callType;
        }
        #endregion

        #region 无边框移动代码


        /// <summary>
        /// Drag state for the borderless header: whether the button is held, and where inside
        /// panelHead it was pressed.
        /// </summary>
        private bool isMouseDownHeader;
        private Point preMousePosition;

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panelHead_MouseDown(object sender, MouseEventArgs e)
        {
            this.isMouseDownHeader = true;
            this.preMousePosition.X = e.X;
            this.preMousePosition.Y = e.Y;
        }

        private void panelHead_MouseUp(object sender, MouseEventArgs e)
        {
            this.isMouseDownHeader = false;
        }
        private void panelHead_MouseMove(object sender, MouseEventArgs e)
        {
            // The panel moves with the form, so e stays relative to the grab point. For example,
            // grabbing at (100,10) and moving to (130,25) shifts the form by (30,15).
            if (this.isMouseDownHeader)
            {

                //变化后的坐标, 需要相对变化
                this.Location = new Point(e.X - this.preMousePosition.X + this.Location.X, e.Y - this.preMousePosition.Y + this.Location.Y);

            }
        }
        private void panelHead_DoubleClick(object sender, EventArgs e)
        {
            // Any state other than Normal, including Minimized, switches to Normal.
            this.WindowState = this.WindowState == FormWindowState.Normal ? FormWindowState.Maximized : FormWindowState.Normal;
        }
        #endregion

        #region 加载窗口

        private void frmLook_Load(object sender, EventArgs e)
        {
            // Handlers are removed first so that setting up pages cannot trigger linkage or
            // reloads. Using -= before the += at the end also prevents a second subscription if
            // Load runs again.
            this.tabControl1.SelectedIndexChanged -= this.tabControl1_SelectedIndexChanged;
            this.tabControl1.Deselecting -= this.tabControl1_Deselecting;

            this.WindowState = FormWindowState.Maximized;
            this.closeBtn.Parent = this;
            this.closeBtn.BackColor = Color.Transparent;
            // Moves the close button onto the form and pins it 4 px from the top-right corner,
            // using the width after maximizing.
            this.closeBtn.Location = new Point(this.Width - 32 - 4, 4);
            this.Text = title;



            if (sReport == reportType.综合申报_小规模)
            {
                // 临时
                this.supportDataLinkage = true;
                this.lastPageInfo = "{}";
            }


            if (sReport == reportType.综合申报_一般纳税人)
            {
                // 临时
                this.supportDataLinkage = true;
                this.lastPageInfo = "{}";

                //// 开始执行联动操作################################
                this.doLinkageHelper.ToValue(MainYbnsrTbModel.getInstance(), (XgmAttMaterialsModel)this.modelList[0]);
                this.doLinkageHelper.ToValue((IncomeStatementModel)this.modelList[7], (IncomeModel)this.modelList[8], (IncomeCurrentMonthModel)this.modelList[9]);
                this.doLinkageHelper.ToValue(((IncomeCurrentMonthModel)this.modelList[9]), (AddedTaxZzTaxSumaryModel)this.modelList[1]);
                this.doLinkageHelper.ToValue((AddedTaxZzTaxSumaryModel)this.modelList[1], (XgmAttMaterialsModel)this.modelList[0]);

            }


            // 切换页卡，重新计算
            this.panel2.Controls.Remove(tabControl1);

            // Re-adding the tab control to panel2 makes the panel lay it out and dock it again.
            this.panel2.Controls.Add(tabControl1);
            // Only browsers one to six are navigated; tabPage7 keeps an empty browser. Each path
            // comes from GetRelativeUrl for the model's type.
            this.SetPageInfo(this.tabPage1, this.modelList[0].GetType().Name, this.webBrowser1, this.modelList[0], this.GetRelativeUrl(this.modelList[0].GetType(), this.modelList[0].GetType().Name));
            this.SetPageInfo(this.tabPage2, this.modelList[1].GetType().Name, this.webBrowser2, this.modelList[1], this.GetRelativeUrl(this.modelList[1].GetType(), this.modelList[1].GetType().Name));
            this.SetPageInfo(this.tabPage3, this.modelList[2].GetType().Name, this.webBrowser3, this.modelList[2], this.GetRelativeUrl(this.modelList[2].GetType(), this.modelList[2].GetType().Name));
            this.SetPageInfo(this.tabPage4, this.modelList[3].GetType().Name, this.webBrowser4, this.modelList[3], this.GetRelativeUrl(this.modelList[3].GetType(), this.modelList[3].GetType().Name));
            this.SetPageInfo(this.tabPage5, this.modelList[4].GetType().Name, this.webBrowser5, this.modelList[4], this.GetRelativeUrl(this.modelList[4].GetType(), this.modelList[4].GetType().Name));
            this.SetPageInfo(this.tabPage6, this.modelList[5].GetType().Name, this.webBrowser6, this.modelList[5], this.GetRelativeUrl(this.modelList[5].GetType(), this.modelList[5].GetType().Name));





            this.savePageInfoToModel(this.webBrowser1);

            this.tabControl1.SelectedIndexChanged += this.tabControl1_SelectedIndexChanged;
            this.tabControl1.Deselecting += this.tabControl1_Deselecting;
        }
        #endregion
        #region 设置MODEL的附加字段

        /**网页浏览器参数填充*/



        /// <summary>
        /// 填充Model数据(子类调用)
        /// </summary>
        /// <param name="dspIdx"      ></param>
        /// <param name="title"       ></param>
        /// <param name="model"       ></param>
        /// <param name="relativePath"></param>
        private void SetPageInfo(int dspIdx, string title, BaseModel model, string relativePath, BaseModel getParam)
        {
            // Deletes the tab at dspIdx and every tab after it, then appends a new tab with a
            // fresh browser. For example, with seven tabs and dspIdx 3, indices 3 to 6 are removed
            // and the new tab becomes index 3. With fewer than dspIdx tabs, it is appended at the
            // end.
            while (this.tabControl1.TabPages.Count > dspIdx)
                this.tabControl1.TabPages.RemoveAt(dspIdx);

            TabPage tp = new TabPage();
            tp.Name = title;
            tp.Text = title;

            WebBrowser wb = new WebBrowser();
            wb.DocumentCompleted += WebBrowser_DocumentCompleted;
            wb.Dock = DockStyle.Fill;

            tp.Controls.Add(wb);
            this.tabControl1.TabPages.Add(tp);


            // Type.GetType without an assembly name only searches the executing assembly and
            // mscorlib, and returns null for a name it cannot find.
            string url = title.IsChinese() ? relativePath : this.GetRelativeUrl(Type.GetType("ZzsReports_FB.Classes.ReportsModel." + title), title);

            wb.Navigate(BaseUrlInterface.WebsitDomain + url);
        }


        /// <summary>
        /// Only webBrowser and url are used. Each call adds another DocumentCompleted handler, so
        /// calling it twice for one browser runs the handler twice.
        /// </summary>
        private void SetPageInfo(
            TabPage tabPage,
            string title,
            WebBrowser webBrowser,
            BaseModel model,
            string url)
        {
            webBrowser.DocumentCompleted += WebBrowser_DocumentCompleted;
            webBrowser.Navigate(BaseUrlInterface.WebsitDomain + url);
        }

        private void savePageInfoToModel(WebBrowser wbWebBrowser)
        {
        }

        private void checkAndInvokeLinkage(TabPage tp)
        {
            // Designer tabs are named tabPage1 to tabPage7, so only tabs created by the
            // index-based SetPageInfo with this title pass the check.
            if (tp.Name != "XgmAttMaterialsModel")
                return;

            AddedTaxZzTaxSumaryModel atztsm = new AddedTaxZzTaxSumaryModel();
            // Reads the three named fields with column 0 and then with column 1 into a new model,
            // taking webBrowser2 itself as the source object. GetFromAgentChannelObj only reads
            // source properties that carry HtmlTagNameAttribute.
            atztsm.GetFromAgentChannelObj(this.webBrowser2, 0, "StateAmount", "LandRentalAmount", "EductionSupplyAmount");
            atztsm.GetFromAgentChannelObj(this.webBrowser2, 1, "StateAmount", "LandRentalAmount", "EductionSupplyAmount");
        }
        #endregion



        #region 网页浏览器页面加载事件

        /**页面跳转加载事件*/
        private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // 在最后一个TABPAGE时隐藏页面，执行联动操作
            if (tabControl1.SelectedIndex == tabControl1.TabCount - 1)
                tabControl1.Visible = false;


            // 切换页卡，重新计算
            this.panel2.Controls.Remove(tabControl1);
            // DocumentCompleted fires once for each frame as well as for the top document, so this
            // can run several times per navigation in any browser.
            this.panel2.Controls.Add(tabControl1);
            tabControl1.Visible = true;
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 获取js变量
        /// </summary>
        /// <param name="webBrowser">wb</param>
        /// <param name="key">变量key</param>
        /// <param name="elementType">变量类型，input or table</param>
        /// <returns></returns>
        private string GetJsVar(WebBrowser webBrowser, string key, string elementType, string varname = "")
        {
            // For "input", the element id is key plus "input", for example key "abc" gives
            // "abcinput". The result is "1" when its src contains "yxx" and "0" otherwise. An id
            // not on the page makes GetElementById return null and the next call throw. Every
            // other type returns "0".
            switch (elementType)
            {
                case "input":
                    HtmlElement element = webBrowser.Document.GetElementById(key + elementType);
                    string img1 = element.GetAttribute("src");
                    if (img1.Contains("yxx"))
                    {
                        return "1";
                    }
                    else
                    {
                        return "0";
                    }
                case "table":
                    break;

            }
            return "0";
        }
        #endregion
        #region 窗体界面相关代码

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs the linkage check, then reloads the selected browser at its current address. A
            // browser that was never navigated has a null Url and is left alone. Controls[0] must
            // be the tab's WebBrowser.
            this.checkAndInvokeLinkage(this.tabControl1.SelectedTab);

            WebBrowser wb = (WebBrowser)tabControl1.SelectedTab.Controls[0];
            if (wb.Url == null)
                return;
            wb.Navigate(wb.Url);

        }

        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Fires before the old tab loses selection, while its browser is still reachable
            // through e.TabPage.
            this.savePageInfoToModel((WebBrowser)e.TabPage.Controls[0]);
        }

        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Standard designer disposal, releasing components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 40 px top header with the drag handlers, save and close controls, and a filled
        /// panel holding seven tabs, each with a docked WebBrowser. The form starts borderless and
        /// centred at 1024 by 700 before Load maximizes it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHead = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.closeBtn = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.webBrowser3 = new System.Windows.Forms.WebBrowser();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.webBrowser4 = new System.Windows.Forms.WebBrowser();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.webBrowser5 = new System.Windows.Forms.WebBrowser();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.webBrowser6 = new System.Windows.Forms.WebBrowser();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.webBrowser7 = new System.Windows.Forms.WebBrowser();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.lblTitle);
            this.panelHead.Controls.Add(this.btnSave);
            this.panelHead.Controls.Add(this.closeBtn);
            this.panelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(1024, 40);
            this.panelHead.TabIndex = 0;
            this.panelHead.DoubleClick += new System.EventHandler(this.panelHead_DoubleClick);
            this.panelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelHead_MouseDown);
            this.panelHead.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelHead_MouseMove);
            this.panelHead.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelHead_MouseUp);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(12, 13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 12);
            this.lblTitle.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(880, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 24);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(988, 4);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(32, 32);
            this.closeBtn.TabIndex = 2;
            this.closeBtn.TabStop = false;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1024, 660);
            this.panel2.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1024, 660);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.webBrowser1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.webBrowser2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.Name = "webBrowser2";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.webBrowser3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // webBrowser3
            // 
            this.webBrowser3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser3.Name = "webBrowser3";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.webBrowser4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // webBrowser4
            // 
            this.webBrowser4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser4.Name = "webBrowser4";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.webBrowser5);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // webBrowser5
            // 
            this.webBrowser5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser5.Name = "webBrowser5";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.webBrowser6);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // webBrowser6
            // 
            this.webBrowser6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser6.Name = "webBrowser6";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.webBrowser7);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // webBrowser7
            // 
            this.webBrowser7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser7.Name = "webBrowser7";
            // 
            // frmLook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelHead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).EndInit();
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
