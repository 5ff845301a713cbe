/*
 * Shows a value-added-tax declaration report in embedded MiniBlink browsers, with one tab for each
 * period. The constructor only stores the report type, the models and the company. Load copies the
 * models, passes the copies through ModelConverterHelper.doConverter, and calls SetPageInfo for
 * each tab; SetPageInfo puts the model in the tab's Tag and loads a local HTML page. When a page's
 * document is ready, Miniblink_DocumentReady reads the model back from the Tag, registers the
 * getInfo and print callbacks, and runs the report's script. The header panel and its children
 * share isMouseDownHeader and preMousePosition to drag the window, and a double-click switches the
 * window size.
 */
namespace DRALEMEX.Bszs
{
    using HtmlAgilityPack;
    using Microsoft.Win32;
    using MiniBlinkPinvokeVIP;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using TZ.BrowserMain.BrowserCore;
    using DRALEMEX.Controls;

    public class frmLookNew : Form
    {
        /// <summary>
        /// Models given by the caller. Load passes only copies of this list to the converter, never
        /// the list itself.
        /// </summary>
        public List<BaseModel> modelList;
        private reportType sReport;
        private string Company;
        /// <summary>
        /// Set when the left button is pressed over the header and cleared when it is released;
        /// while true, mouse moves drag the window.
        /// </summary>
        private bool isMouseDownHeader;
        /// <summary>
        /// Screen position of the cursor that the next move offset is measured from.
        /// </summary>
        private Point preMousePosition;
        private IContainer components;
        private Label lblTitle;
        private PictureBox closeBtn;
        private Panel panelHead;
        private MyTabControl myTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private BlinkBrowser blinkBrowser1;
        private BlinkBrowser blinkBrowser2;

        /// <summary>
        /// Only stores its arguments; the browsers are filled later in Load, so ShowList must
        /// already hold one model for each tab.
        /// </summary>
        public frmLookNew(reportType report, List<BaseModel> ShowList, string company)
        {
            this.InitializeComponent();
            this.sReport = report;
            this.modelList = ShowList;
            this.Company = company;
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both lists start as shallow copies of modelList and are passed by ref, so doConverter
        /// may replace their contents without changing modelList.
        /// </summary>
        private void frmLookNew_Load(object sender, EventArgs e)
        {
            List<BaseModel> showList = new List<BaseModel>();
            List<BaseModel> list2 = new List<BaseModel>();
            foreach (BaseModel model in this.modelList)
            {
                showList.Add(model);
                list2.Add(model);
            }
            ModelConverterHelper.doConverter(report: this.sReport, showList: ref showList, hideList: ref list2);
            string reportname = "";
            // The seven ybnsrzzs report types get a monthly tab and a quarterly tab, and need at
            // least two models. Any other type takes the default branch, keeps one tab and needs
            // one model. With fewer models, indexing showList throws ArgumentOutOfRangeException.
            switch (this.sReport)
            {
                case reportType.job_ybnsrzzs_a:
                    reportname = "附表一";
                    break;

                case reportType.job_ybnsrzzs_b1:
                    reportname = "附表二";
                    break;

                case reportType.job_ybnsrzzs_b2:
                    reportname = "附表三";
                    break;

                case reportType.job_ybnsrzzs_c:
                    reportname = "附表四";
                    break;

                case reportType.job_ybnsrzzs_jsxm:
                    reportname = "减免项目";
                    break;

                case reportType.job_ybnsrzzs_slbg:
                    reportname = "税源变化情况表";
                    break;

                case reportType.job_ybnsrzzs_zzszb:
                    reportname = "主表";
                    break;

                default:
                    // Setting Parent to null takes the second tab out of the tab control, so only
                    // one page is shown.
                    this.tabPage2.Parent = null;
                    this.SetPageInfo(page: this.tabPage1, title: this.sReport.ToChineseString(), browser: this.blinkBrowser1, model: showList[0], reportname: reportname);
                    return;
            }
            // Index 0 feeds the monthly tab and index 1 the quarterly tab. The title suffix
            // becomes part of the tab text, which Miniblink_DocumentReady uses to build the script
            // file name.
            this.SetPageInfo(page: this.tabPage1, title: this.sReport.ToChineseString() + "（月）", browser: this.blinkBrowser1, model: showList[0], reportname: reportname);
            this.SetPageInfo(page: this.tabPage2, title: this.sReport.ToChineseString() + "（季）", browser: this.blinkBrowser2, model: showList[1], reportname: reportname);
        }

        /// <summary>
        /// Runs for both browsers. It needs the browser's Parent to be a TabPage whose Tag was set
        /// by SetPageInfo; otherwise tag is null.
        /// </summary>
        private void Miniblink_DocumentReady(object sender, DocumentReadyEventArgs e)
        {
            BlinkBrowser browser = sender as BlinkBrowser;
            TabPage parent = browser.Parent as TabPage;
            BaseModel tag = parent.Tag as BaseModel;
            JSHelper jSHelper = new JSHelper(browser);
            // Returns the JSON of a shallow copy of the tab's model, made through the non-public
            // MemberwiseClone. The id must name a non-public instance property of BaseModel: for
            // any other name, GetProperty returns null and the chained call throws
            // NullReferenceException.
            jSHelper.AddFunction("getInfo", delegate(string id)
            {
                BaseModel model = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tag, null) as BaseModel;
                typeof(BaseModel).GetProperty(id, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(model, typeof(BaseModel).GetProperty(id, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tag, null), null);
                return model.ToJsonString();
            });
            // Ignores its argument, prints the tab's model with the stored company and report
            // type, and returns an empty string to the page.
            jSHelper.AddFunction("print", delegate
            {
                PrintHelper.Print(this.Company, this.sReport, tag);
                return "";
            });
            // The file name repeats the report name and adds the tab text. For report
            // job_ybnsrzzs_a and tab text T, it is job_ybnsrzzs_a_job_ybnsrzzs_aT_Script.txt. Both
            // callbacks are registered before the script runs, so the script can call them.
            string script = InterfaceCommon.GetScript(string.Concat(new object[] { this.sReport, "_", this.sReport, parent.Text, "_Script.txt" }), parent.Text, tag, false, "", this.Company);
            browser.ExecuteScript(script);
            WindowsHelper.RefreshBrowser(browser);
        }

        /// <summary>
        /// The title label and the close button use the header's mouse handlers, so a drag started
        /// on either one moves the window like a drag on the panel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmLookNew));
            this.lblTitle = new Label();
            this.closeBtn = new PictureBox();
            this.panelHead = new Panel();
            this.myTabControl1 = new MyTabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.blinkBrowser1 = new BlinkBrowser();
            this.blinkBrowser2 = new BlinkBrowser();
            ((ISupportInitialize) this.closeBtn).BeginInit();
            this.panelHead.SuspendLayout();
            this.myTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            base.SuspendLayout();
            this.lblTitle.BackColor = Color.WhiteSmoke;
            this.lblTitle.Dock = DockStyle.Left;
            this.lblTitle.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblTitle.ForeColor = SystemColors.ControlText;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0x274, 30);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "     附表一 ";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitle.DoubleClick += new EventHandler(this.panelHead_DoubleClick);
            this.lblTitle.MouseDown += new MouseEventHandler(this.panelHead_MouseDown);
            this.lblTitle.MouseMove += new MouseEventHandler(this.panelHead_MouseMove);
            this.lblTitle.MouseUp += new MouseEventHandler(this.panelHead_MouseUp);
            this.closeBtn.BackColor = Color.WhiteSmoke;
            this.closeBtn.Dock = DockStyle.Right;
            this.closeBtn.Image = Resources.ico_close;
            this.closeBtn.Location = new Point(0x274, 0);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new Size(60, 30);
            this.closeBtn.SizeMode = PictureBoxSizeMode.CenterImage;
            this.closeBtn.TabIndex = 6;
            this.closeBtn.TabStop = false;
            this.closeBtn.Click += new EventHandler(this.closeBtn_Click);
            this.closeBtn.MouseDown += new MouseEventHandler(this.panelHead_MouseDown);
            this.closeBtn.MouseMove += new MouseEventHandler(this.panelHead_MouseMove);
            this.closeBtn.MouseUp += new MouseEventHandler(this.panelHead_MouseUp);
            this.panelHead.AutoSize = true;
            this.panelHead.Controls.Add(this.closeBtn);
            this.panelHead.Controls.Add(this.lblTitle);
            this.panelHead.Dock = DockStyle.Top;
            this.panelHead.Location = new Point(0, 9);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new Size(0x2d4, 30);
            this.panelHead.TabIndex = 9;
            this.panelHead.DoubleClick += new EventHandler(this.panelHead_DoubleClick);
            this.panelHead.MouseDown += new MouseEventHandler(this.panelHead_MouseDown);
            this.panelHead.MouseMove += new MouseEventHandler(this.panelHead_MouseMove);
            this.panelHead.MouseUp += new MouseEventHandler(this.panelHead_MouseUp);
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.myTabControl1.ItemSize = new Size(40, 150);
            this.myTabControl1.Location = new Point(3, 0x2b);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new Size(0x2d1, 0x1cc);
            this.myTabControl1.SizeMode = TabSizeMode.Fixed;
            this.myTabControl1.TabIndex = 13;
            this.tabPage1.BackColor = SystemColors.Window;
            this.tabPage1.Controls.Add(this.blinkBrowser1);
            this.tabPage1.Location = new Point(0x9c, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(0x231, 0x1c4);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.blinkBrowser2);
            this.tabPage2.Location = new Point(0x9c, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(0x234, 0x1c4);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.UseVisualStyleBackColor = true;
            this.blinkBrowser1.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.blinkBrowser1.BrowserType = EBrowserType.ASkinWeb;
            this.blinkBrowser1.Dock = DockStyle.Fill;
            this.blinkBrowser1.Location = new Point(0, 0);
            this.blinkBrowser1.LongMessageString = manager.GetString("blinkBrowser1.LongMessageString");
            this.blinkBrowser1.MiniBlinkBinPath = @"bin\x86\node.dll";
            this.blinkBrowser1.MiniBlinkDllPath = @"bin\x86\node.dll";
            this.blinkBrowser1.MiniBlinkJsBindingFunctionName = "Test";
            this.blinkBrowser1.Name = "blinkBrowser1";
            this.blinkBrowser1.ShortMessageHandleType = EMessageHandleType.Object;
            this.blinkBrowser1.ShortMessageString = "";
            this.blinkBrowser1.Size = new Size(0x26b, 0x1c2);
            this.blinkBrowser1.TabIndex = 0;
            this.blinkBrowser1.Title = null;
            this.blinkBrowser1.DocumentReady += new EventHandler<DocumentReadyEventArgs>(this.Miniblink_DocumentReady);
            this.blinkBrowser2.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.blinkBrowser2.BrowserType = EBrowserType.ASkinWeb;
            this.blinkBrowser2.Dock = DockStyle.Fill;
            this.blinkBrowser2.Location = new Point(3, 3);
            this.blinkBrowser2.LongMessageString = manager.GetString("blinkBrowser2.LongMessageString");
            this.blinkBrowser2.MiniBlinkBinPath = @"bin\x86\node.dll";
            this.blinkBrowser2.MiniBlinkDllPath = @"bin\x86\node.dll";
            this.blinkBrowser2.MiniBlinkJsBindingFunctionName = null;
            this.blinkBrowser2.Name = "blinkBrowser2";
            this.blinkBrowser2.ShortMessageHandleType = EMessageHandleType.Object;
            this.blinkBrowser2.ShortMessageString = "";
            this.blinkBrowser2.Size = new Size(0x22e, 0x1be);
            this.blinkBrowser2.TabIndex = 0;
            this.blinkBrowser2.Title = null;
            this.blinkBrowser2.DocumentReady += new EventHandler<DocumentReadyEventArgs>(this.Miniblink_DocumentReady);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x2d4, 0x273);
            base.Controls.Add(this.myTabControl1);
            base.Controls.Add(this.panelHead);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = Resources.ico;
            base.Name = "frmLookNew";
            this.Text = "建设源查看";
            base.Load += new EventHandler(this.frmLookNew_Load);
            ((ISupportInitialize) this.closeBtn).EndInit();
            this.panelHead.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.myTabControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The window counts as at its limit when its width equals MaximumSize.Width; in that case
        /// it shrinks to 928x752 and is centred, otherwise it fills the primary screen. MaximumSize
        /// starts empty, so the first toggle goes full screen. On a 1920x1080 screen, the smaller
        /// size gets Left (1920-928)/2 = 496 and Top (1080-752)/2 = 164.
        /// </summary>
        private void panelHead_DoubleClick(object sender, EventArgs e)
        {
            if (base.MaximumSize.Width == base.Width)
            {
                base.MaximumSize = new Size(0x3a0, 0x2f0);
                base.Width = 0x3a0;
                base.Height = 0x2f0;
                base.Left = (Screen.PrimaryScreen.Bounds.Width - base.Width) / 2;
                base.Top = (Screen.PrimaryScreen.Bounds.Height - base.Height) / 2;
            }
            else
            {
                base.MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                base.Width = Screen.PrimaryScreen.Bounds.Width;
                base.Height = Screen.PrimaryScreen.Bounds.Height;
                base.Left = 0;
                base.Top = 0;
            }
        }

        /// <summary>
        /// Only the left button starts a drag. The position is in screen coordinates, the same as
        /// Cursor.Position in the move handler.
        /// </summary>
        private void panelHead_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isMouseDownHeader = true;
                this.preMousePosition = Cursor.Position;
            }
        }

        /// <summary>
        /// Moves the window by the cursor offset since the last move. In the first four branches
        /// the offset equals an exact edge distance; they move the reference point but not the
        /// window. Otherwise the offset is clamped so that Left and Top stay at zero or more, and
        /// Top stays within screen height minus header height. For example, Left 10 with offset -30
        /// becomes offset -10, so Left ends at 0.
        /// </summary>
        private void panelHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isMouseDownHeader)
            {
                int num = Cursor.Position.X - this.preMousePosition.X;
                int num2 = Cursor.Position.Y - this.preMousePosition.Y;
                if ((num > 0) && (num == (Screen.PrimaryScreen.Bounds.Width - base.Width)))
                {
                    this.preMousePosition.X = this.preMousePosition.X + num;
                }
                else if ((num < 0) && (Math.Abs(num) == ((Screen.PrimaryScreen.Bounds.Width + base.Width) - this.panelHead.Width)))
                {
                    this.preMousePosition.X = this.preMousePosition.X + num;
                }
                else if ((num2 > 0) && (num2 == (Screen.PrimaryScreen.Bounds.Height - base.Height)))
                {
                    this.preMousePosition.Y = this.preMousePosition.Y + num2;
                }
                else if ((num2 < 0) && (Math.Abs(num2) == (Screen.PrimaryScreen.Bounds.Height - this.panelHead.Height)))
                {
                    this.preMousePosition.Y = this.preMousePosition.Y + num2;
                }
                else
                {
                    num = ((base.Left + num) < 0) ? -base.Left : num;
                    num2 = ((base.Top + num2) < 0) ? -base.Top : num2;
                    num = ((base.Left + num) > (Screen.PrimaryScreen.Bounds.Width - base.Width)) ? ((Screen.PrimaryScreen.Bounds.Width - base.Width) - base.Left) : num;
                    num2 = ((base.Top + num2) > (Screen.PrimaryScreen.Bounds.Height - this.panelHead.Height)) ? (Screen.PrimaryScreen.Bounds.Height - this.panelHead.Height) : num2;
                    // Resetting the reference here makes each move measured from the previous
                    // move, not from the press point.
                    this.preMousePosition = Cursor.Position;
                    base.Left += num;
                    base.Top += num2;
                }
            }
        }

        private void panelHead_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.isMouseDownHeader)
            {
                this.isMouseDownHeader = false;
            }
        }

        /// <summary>
        /// The Tag set here is the only link from a browser back to its model, and
        /// Miniblink_DocumentReady reads it. Every page loads the same HTML file under the
        /// application base directory, passing along the model's JSON.
        /// </summary>
        private void SetPageInfo(TabPage page, string title, BlinkBrowser browser, BaseModel model, string reportname)
        {
            page.Text = title;
            page.Tag = model;
            string localPath = @"File\Resource\29004272\test.html";
            localPath = AppDomain.CurrentDomain.BaseDirectory + localPath;
            browser.LoadUrl(localPath, model.ToJsonString());
            browser.DocumentReady -= new EventHandler<DocumentReadyEventArgs>(this.Miniblink_DocumentReady);
            browser.DocumentReady += new EventHandler<DocumentReadyEventArgs>(this.Miniblink_DocumentReady);
        }
    }
}
