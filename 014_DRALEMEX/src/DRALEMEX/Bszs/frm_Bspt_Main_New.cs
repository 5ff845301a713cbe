/*
 * Hosts an embedded browser for web pages. Each constructor fills a LoginInfo and runs
 * StartUseActiveX, which writes the browser emulation registry value and the startup XML. It then
 * takes one of three paths: it navigates to a given page, navigates to a login page under a given
 * base address, or, with neither, adds a TabControl header built from the login data. Popups
 * raised by the browser are cancelled and replaced by a modal frm_Bspt_NewWindow. The close label
 * disposes the browser and closes the form, and the hover handlers swap the label's image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Xml;

namespace DRALEMEX.Bszs
{
    public class frm_Bspt_Main_New : Form
    {
        /// <summary>
        /// 当前页面cookie信息
        /// </summary>
        private LoginInfo gcf;
        private string cookieString;
        public string strUrl = "";
        int count = 0;
        /// <summary>
        /// Both constructors overwrite this with their _direcType argument, which defaults to an
        /// empty string, so this initial value never survives construction.
        /// </summary>
        string directType = "ZZBSXTLX_SBZS";
        private string loginUrl = "";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Created as a BrowserControl in InitializeComponent so its NewWindow2 event can be
        /// hooked.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label btnCloseTC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Panel panel2;

        #region DLL声明
        //导入wininet.dll，主要为了修改和删除cookies
        [System.Runtime.InteropServices.DllImport("wininet.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        public static extern bool InternetSetCookie(string lpszUrlName, string lbszCookieName, string lpszCookieData);
        #endregion
        /// <summary>
        /// 登录信息
        /// </summary>
        private LoginInfo LoginInfo { get; set; }

        /// <summary>
        /// 扫码带参数构造函数
        /// </summary>
        /// <param name="nsrmc">纳税人名称</param>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="pwd">纳税人登录密码</param>
        /// <param name="loginType">登录页面类型：0-惠企网，1-大厅登录</param>
        /// <param name="cookie"></param>
        /// <param name="url">打开业务路径</param>
        public frm_Bspt_Main_New(string nsrmc, string nsrsbh, string pwd, string loginType, string cookie, string url = "", string _direcType = "")
        {
            // Must run first, because webBrowser1, panel1 and panel2 used below are created here.
            InitializeComponent();
            ////关闭每一个新的浏览器窗口时，都会启动一个新的进程，需要让webBrowser使用IE的模式，才能显示报表
            StartUseActiveX();
            // Lets page script reach this form's public members through window.external.
            webBrowser1.ObjectForScripting = this;//能够调用HTML与JS的方法

            //登录信息赋值
            LoginInfo = new LoginInfo();
            LoginInfo.TaxpayerName = nsrmc;
            LoginInfo.TaxpayerId = nsrsbh;
            LoginInfo.LoginPwd = pwd;
            LoginInfo.LoginType = loginType;
            LoginInfo.DefaultMenu = new DefaultMenu(url, "默认页面");

            directType = _direcType;
            // With no url the form shows a tab header instead of loading a page. directType goes
            // in as the tab's browser argument, along with the browser's window handle.
            if (String.IsNullOrEmpty(url))
            {
                //没有输入网址
                TabControl tabControl = new TabControl(LoginInfo, cookie, directType, webBrowser1.Handle);
                // panel2 is 800 wide, so the header is 585 by 40.
                tabControl.Size = new System.Drawing.Size(panel2.Width - 215, 40);
                tabControl.pictureBoxTitle.Image = Galtarix.Controls.GaltarixControls.LorsaRenImageSaver.GetImage(@"\images\Washing.jpg");
                this.panel1.Controls.Add(tabControl);
            }
            else
            {
                //传入了默认页面，直接打开
                SetPageInfo(url);
                // SetPageInfo has an empty body, so this only starts the navigation, and Navigate
                // returns before the page loads.
                webBrowser1.Navigate(url);
            }

            // The DocumentCompleted handler is attached after Navigate; this works because
            // completion is raised later, asynchronously.
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
        }
        /// <summary>3.1.0新增
        /// 扫码带参数构造函数
        /// </summary>
        /// <param name="nsrmc">纳税人名称</param>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="loginurl">登录地址</param>
        /// <param name="cookie"></param>
        /// <param name="url">打开业务路径</param>
        public frm_Bspt_Main_New(string nsrmc, string nsrsbh, string loginurl, string cookie, string url = "", string _direcType = "")
        {
            // Same setup as the first constructor, except LoginPwd and LoginType stay unset and a
            // login base address can be passed.
            InitializeComponent();
            ////关闭每一个新的浏览器窗口时，都会启动一个新的进程，需要让webBrowser使用IE的模式，才能显示报表
            StartUseActiveX();
            webBrowser1.ObjectForScripting = this;//能够调用HTML与JS的方法

            //登录信息赋值
            LoginInfo = new LoginInfo();
            LoginInfo.TaxpayerName = nsrmc;
            LoginInfo.TaxpayerId = nsrsbh;
            LoginInfo.DefaultMenu = new DefaultMenu(url, "默认页面");
            // Precedence below: a url wins, then loginUrl, then the tab header.
            loginUrl = loginurl;
            directType = _direcType;
            if (String.IsNullOrEmpty(url))
            {
                if (string.IsNullOrEmpty(loginUrl))
                {
                    //没有输入网址
                    TabControl tabControl = new TabControl(LoginInfo, cookie, "1", webBrowser1.Handle);
                    // Here the tab's browser argument is the literal "1" rather than directType.
                    tabControl.Size = new System.Drawing.Size(panel2.Width - 215, 40);
                    tabControl.pictureBoxTitle.Image = Galtarix.Controls.GaltarixControls.LorsaRenImageSaver.GetImage(@"\images\Washing.jpg");
                    this.panel1.Controls.Add(tabControl);
                }
                else
                {
                    webBrowser1.Navigate(loginUrl + "/grzx/biz/login/loginIndex");
                }
            }
            else
            {
                //传入了默认页面，直接打开
                SetPageInfo(url);
                webBrowser1.Navigate(url);
            }

            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
        }
        /// <summary>
        /// Has no body, so calls to it have no effect.
        /// </summary>
        private void SetPageInfo(string url)
        {
        }
        private void frm_Bspt_Main_Load(object sender, EventArgs e)
        {
        }

        #region 设置使用IE最新版模式 -2017.11.29
        /// <summary>
        /// 设置使用IE最新版模式
        /// </summary>
        private void StartUseActiveX()
        {
            //注册表编辑器添加对应注册表
            //2.9.0新添加ie11的支持
            string key = Application.ExecutablePath.Substring(Application.ExecutablePath.LastIndexOf(@"\") + 1);
            // key is the executable's file name, the text after the last backslash:
            // "C:\apps\tool.exe" gives "tool.exe". With no backslash, LastIndexOf returns -1 and
            // the whole path is kept.
            SetRegistryKeyInUse(key);

            //修改winform读取内嵌Html显示不了的问题
            FileInfo file = new FileInfo(Application.ExecutablePath);
            // Startup.xml goes in a config folder beside the executable.
            string strRoot = file.Directory.FullName;
            string strStarXml = "";

            strStarXml = Path.Combine(strRoot, "config\\Startup.xml");
            {
                // A fresh document is built each time, so any existing Startup.xml is replaced
                // rather than edited.
                XmlDocument doc = new XmlDocument();
                XmlNode decNode = doc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                doc.AppendChild(decNode);
                XmlNode ActiveXNode = doc.CreateNode(XmlNodeType.Element, "activeX", "");
                // The attributes are created empty and given values by name in the loop below. The
                // saved root becomes activeX with browserEmulationMode "Edge" and zoomLevel
                // "Default".
                ActiveXNode.Attributes.Append(doc.CreateAttribute("browserEmulationMode"));
                ActiveXNode.Attributes.Append(doc.CreateAttribute("zoomLevel"));
                doc.AppendChild(ActiveXNode);

                //编辑内容，设置浏览器模拟模式
                //activeX的值可以参考https://msdn.microsoft.com/en-us/library/ee330730.aspx#browser_emulation
                foreach (XmlAttribute atr in ActiveXNode.Attributes)
                {
                    if (atr.Name == "browserEmulationMode")
                    {
                        atr.Value = "Edge";
                    }
                    else if (atr.Name == "zoomLevel")
                    {
                        atr.Value = "Default";
                    }
                }
                // Runs on every form construction and rewrites the file even when its content is
                // unchanged.
                doc.Save(strStarXml);
            }
        }
        /// <summary>
        /// 设置程序以WebBrowserEmulationMode.IE11的模式运行
        /// </summary>
        /// <param name="key"></param>
        private void SetRegistryKeyInUse(string key)
        {
            // FEATURE_BROWSER_EMULATION entries are keyed by executable file name and written
            // under HKEY_CURRENT_USER. CreateSubKey opens the key or creates it if absent.
            Microsoft.Win32.RegistryKey Regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
            // The same value is also written under the WOW6432Node path.
            Microsoft.Win32.RegistryKey Regkey64 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\WOW6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
            if (Regkey != null)
            {
                // Stores 11001 as a DWORD, the mode the summary above names.
                Regkey.SetValue(key, 11001, Microsoft.Win32.RegistryValueKind.DWord);
            }
            if (Regkey64 != null)
            {
                Regkey64.SetValue(key, 11001, Microsoft.Win32.RegistryValueKind.DWord);
            }
        }
        #endregion

        /// <summary>
        /// 重写弹出对话框，新开弹出窗口
        /// </summary>
        /// <param name="ppDisp"></param>
        /// <param name="Cancel"></param>
        private void nativeBrowser_NewWindow2(ref object ppDisp, ref bool Cancel)
        {
            // Hooked to the BrowserControl NewWindow2 event in InitializeComponent. Setting Cancel
            // to true stops the browser from opening its own window; an 800×600 frm_Bspt_NewWindow
            // is shown modally instead, and ppDisp is left untouched.
            try
            {

                frm_Bspt_NewWindow form1 = new frm_Bspt_NewWindow();
                form1.Text = "税务事项通知书";
                form1.Width = 800;
                form1.Height = 600;
                Cancel = true;
                // ShowDialog blocks until that window closes. Any exception from it or from the
                // setup above is swallowed by the empty catch.
                form1.ShowDialog();//经过try-catch捕获异常后，客户端不再崩溃 

            }
            catch (Exception)
            {
            }
        }
        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Wired to linkLabel2's click. GoBack returns false and stays on the page when there
            // is no history.
            webBrowser1.GoBack();
        }
        /// <summary>
        /// 页面加载完成，url带查询函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Only traces the states before completion; the Complete state writes nothing.
            // Debug.WriteLine calls are dropped from release builds, and this event can fire once
            // per frame as well as for the page.
            if (webBrowser1.ReadyState == WebBrowserReadyState.Uninitialized)
            {
                System.Diagnostics.Debug.WriteLine("uninitialized");

            }
            if (webBrowser1.ReadyState == WebBrowserReadyState.Loading)
            {
                System.Diagnostics.Debug.WriteLine("Loading");

            }
            if (webBrowser1.ReadyState == WebBrowserReadyState.Interactive)
            {
                System.Diagnostics.Debug.WriteLine("Interactive");

            }
        }

        /// <summary>
        /// 窗体关闭时释放浏览器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_Bspt_Main_New_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the browser once the form has closed.
            webBrowser1.Dispose();
        }

        #region 关闭页面
        /// <summary>
        /// 关闭页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseTC_Click(object sender, EventArgs e)
        {
            //释放webBrowser1资源
            webBrowser1.Dispose();
            // The browser is disposed before Close, so the page is torn down first. FormClosed
            // then calls Dispose on it once more.
            this.Close();
        }
        /// <summary>
        /// 鼠标停留展示图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseTC_MouseHover(object sender, EventArgs e)
        {
            this.btnCloseTC.Cursor = System.Windows.Forms.Cursors.Hand;
            // Shows the hover image; MouseLeave restores the normal one.
            this.btnCloseTC.Image = Galtarix.Controls.GaltarixControls.LorsaRenImageSaver.GetImage(@"\images\closebuttonhover.png");
        }
        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseTC_MouseLeave(object sender, EventArgs e)
        {
            this.btnCloseTC.Image = Galtarix.Controls.GaltarixControls.LorsaRenImageSaver.GetImage(@"\images\closebutton.png");
        }
        #endregion
        /// <summary>
        /// Passes the pager script, a DWR name and the callback name to the page's jsFunction.
        /// InvokeScript needs a loaded Document and returns null when the call yields nothing, in
        /// which case ToString throws.
        /// </summary>
        private void executeJS()
        {
            string js = getJs();
            object res = this.webBrowser1.Document.InvokeScript("jsFunction", new object[] { js, "nsrxx.dwr.qxywDWR.qxcx", "updateSqztNext" });
            string s = res.ToString();
        }
        /// <summary>
        /// Returns JavaScript defining a global recordNum and a pager function. updateSqztNext
        /// returns at once while recordNum is 0. Otherwise it reads the curpagenum input, treating
        /// empty as 1. It steps the page by one for 'up' or 'down', or else takes the argument as
        /// the page, then writes it back and calls updateQuerySqzt. With curpagenum 3, 'down' gives
        /// 4, 'up' gives 2 and 7 gives 7.
        /// </summary>
        private string getJs()
        {

            // The fragments are padded with spaces and joined without line breaks, so the script
            // must stay free of // comments.
            string js = "var recordNum = 0;                                                            ";
            js = js + "  function updateSqztNext(param){                                               ";
            js = js + "  if (recordNum == 0){  return; }                                               ";
            js = js + "  var pageNum = param;                                                          ";
            js = js + "    var currentPageNum = document.getElementById('curpagenum').value;           ";
            js = js + "    if(currentPageNum == ''){                                                   ";
            js = js + "        currentPageNum = 1;                                                     ";
            js = js + "    }                                                                           ";
            js = js + "    if(pageNum == 'up' || pageNum == 'down'){                                   ";
            js = js + "        if(pageNum == 'up'){                                                    ";
            js = js + "            currentPageNum = parseInt(currentPageNum)-1;                        ";
            js = js + "        }else{                                                                  ";
            js = js + "            currentPageNum = parseInt(currentPageNum)+1;                        ";
            js = js + "        }                                                                       ";
            js = js + "    }else{                                                                      ";
            js = js + "        currentPageNum = pageNum;                                               ";
            js = js + "    }                                                                           ";
            js = js + "    document.getElementById('curpagenum').value = currentPageNum;               ";
            js = js + "    updateQuerySqzt();                                                          ";
            js = js + "}                                                                               ";
            return js;

        }

        // 重载的方法-这里要重写的就是这个方法。
        protected override void Dispose(bool disposing)
        {
            // components is always created in InitializeComponent, so after construction this test
            // depends only on disposing.
            if (disposing && (components != null))
            {
                //释放资源
                if (webBrowser1 != null)
                {
                    webBrowser1.Dispose();
                }
                components.Dispose();
            }
            base.Dispose(disposing); // 调用父类的方法防止子类中未能正确释放的资源
        }
        #region 窗体组件生成
        /// <summary>
        /// 初始化画面元素
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCloseTC = new System.Windows.Forms.Label();
            this.webBrowser1 = new BrowserControl();
            ((BrowserControl)this.webBrowser1).NewWindow2 += nativeBrowser_NewWindow2;
            ((System.ComponentModel.ISupportInitialize)(this.webBrowser1)).BeginInit();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.Location = new System.Drawing.Point(3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 43);
            this.panel1.TabIndex = 2;
            //
            // btnCloseTC
            //
            this.btnCloseTC.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseTC.Location = new System.Drawing.Point(788, 9);
            this.btnCloseTC.Name = "btnCloseTC";
            this.btnCloseTC.Size = new System.Drawing.Size(22, 21);
            this.btnCloseTC.TabIndex = 9;
            this.btnCloseTC.Click += new System.EventHandler(this.btnCloseTC_Click);
            this.btnCloseTC.MouseLeave += new System.EventHandler(this.btnCloseTC_MouseLeave);
            this.btnCloseTC.MouseHover += new System.EventHandler(this.btnCloseTC_MouseHover);
            //
            // webBrowser1
            //
            this.webBrowser1.Location = new System.Drawing.Point(0, 40);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(800, 560);
            this.webBrowser1.TabIndex = 0;
            //
            // label1
            //
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(138)))), ((int)(((byte)(227)))));
            this.label1.Image = Galtarix.Controls.GaltarixControls.LorsaRenImageSaver.GetImage(@"\images\closebutton.png");
            this.label1.Location = new System.Drawing.Point(788, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 21);
            this.label1.TabIndex = 10;
            //
            // label3
            //
            this.label3.Image = Galtarix.Controls.GaltarixControls.LorsaRenImageSaver.GetImage(@"\images\Washing.jpg");
            this.label3.Location = new System.Drawing.Point(167, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(605, 43);
            this.label3.TabIndex = 7;
            //
            // linkLabel2
            //
            this.linkLabel2.Location = new System.Drawing.Point(754, 9);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(28, 23);
            this.linkLabel2.TabIndex = 12;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 43);
            this.panel2.TabIndex = 13;
            //
            // frm_Bspt_Main_New
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 600);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCloseTC);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.Name = "frm_Bspt_Main_New";
            this.Text = "办税事宜";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Bspt_Main_New_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.webBrowser1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
