/*
 * Defines four popup forms, each holding one 800×600 BrowserControl. frm_Bspt_NewWindow attaches
 * its DocumentCompleted and Load handlers in InitializeComponent. Once a page is complete it
 * subscribes to the page window's Unload event, and that event disposes and closes the form. All
 * four forms dispose their browser before their component container. Three of them carry a
 * NewWindow2 handler that cancels the native popup and opens a frm_Bspt_NewWindow modally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRALEMEX.Bszs
{
    //打开的独立页面打开失败
    public class frm_Bspt_NewWindow : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public so callers can navigate or read it directly; it is created as a BrowserControl.
        /// </summary>
        public WebBrowser webBrowser1;

        public frm_Bspt_NewWindow()
        {
            InitializeComponent();
            ////关闭每一个新的浏览器窗口时，都会启动一个新的进程，需要让webBrowser使用IE的模式，才能显示报表
        }
        /// <summary>
        /// Subscribed in InitializeComponent but has no body.
        /// </summary>
        private void frm_Bspt_NewWindow_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 重写弹出对话框，新开弹出窗口
        /// </summary>
        /// <param name="ppDisp"></param>
        /// <param name="Cancel"></param>
        private void nativeBrowser_NewWindow2(ref object ppDisp, ref bool Cancel)
        {
            // Nested popups get the same treatment: the native window is cancelled and another
            // modal form of this class opens.
            try
            {

                frm_Bspt_NewWindow form1 = new frm_Bspt_NewWindow();
                form1.Text = "税务事项通知书";
                form1.Width = 800;
                form1.Height = 600;
                Cancel = true;
                form1.ShowDialog();//经过try-catch捕获异常后，客户端不再崩溃 
                // A form shown with ShowDialog is not disposed when it closes, so this frees it
                // and its browser. An exception above skips this line.
                form1.Dispose();

            }
            catch (Exception)
            {
            }
        }
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // ReadyState is tested on the control, so frame completions that arrive before the
            // whole page is done add no handler.
            if (webBrowser1.ReadyState == WebBrowserReadyState.Complete)
            {
                // A new Unload subscription is added for each completed page.
                webBrowser1.Document.Window.Unload += Window_Unload;
            }
        }
        private void Window_Unload(object sender, HtmlElementEventArgs e)
        {
            // Unload fires when the page goes away, for example when script closes the window or
            // navigates elsewhere, and then this form ends.
            this.Dispose();
            this.Close();
        }

        // 重载的方法-这里要重写的就是这个方法。
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so after construction only disposing
            // decides this branch.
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.webBrowser1 = new BrowserControl();
            ((System.ComponentModel.ISupportInitialize)(this.webBrowser1)).BeginInit();
            this.SuspendLayout();
            //
            // webBrowser1
            //
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Size = new System.Drawing.Size(800, 600);
            this.webBrowser1.TabIndex = 0;
            //
            // frm_Bspt_NewWindow
            //
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.webBrowser1);
            this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.Load += new EventHandler(this.frm_Bspt_NewWindow_Load);
            this.MaximizeBox = false;
            this.Name = "frm_Bspt_NewWindow";
            this.Text = "办税事宜";
            ((System.ComponentModel.ISupportInitialize)(this.webBrowser1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

    public class frm_Bspt_NewWindow1 : Form
    {
        private System.ComponentModel.IContainer components;
        public WebBrowser webBrowser1;

        public frm_Bspt_NewWindow1()
        {
            InitializeComponent();
            ////关闭每一个新的浏览器窗口时，都会启动一个新的进程，需要让webBrowser使用IE的模式，才能显示报表
        }
        private void frm_Bspt_NewWindow1_Load(object sender, EventArgs e)
        {
        }
        private void nativeBrowser_NewWindow2(ref object ppDisp, ref bool Cancel)
        {
            try
            {

                // Unlike frm_Bspt_NewWindow's handler, this one keeps the new form's default title
                // and size and does not dispose it after ShowDialog.
                frm_Bspt_NewWindow form1 = new frm_Bspt_NewWindow();
                Cancel = true;
                form1.ShowDialog();//经过try-catch捕获异常后，客户端不再崩溃 

            }
            catch (Exception)
            {
            }
        }
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowser1.ReadyState == WebBrowserReadyState.Complete)
            {
                webBrowser1.Document.Window.Unload += Window_Unload;
            }
        }
        private void Window_Unload(object sender, HtmlElementEventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        // 重载的方法-这里要重写的就是这个方法。
        protected override void Dispose(bool disposing)
        {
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
        /// Same layout as frm_Bspt_NewWindow, but this InitializeComponent attaches no event
        /// handlers, and Name is set to the string "frm_Bspt_NewWindow".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.webBrowser1 = new BrowserControl();
            ((System.ComponentModel.ISupportInitialize)(this.webBrowser1)).BeginInit();
            this.SuspendLayout();
            //
            // webBrowser1
            //
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Size = new System.Drawing.Size(800, 600);
            this.webBrowser1.TabIndex = 0;
            //
            // frm_Bspt_NewWindow
            //
            this.ClientSize = new System.Drawing.Size(801, 600);
            this.Controls.Add(this.webBrowser1);
            this.MaximizeBox = false;
            this.Name = "frm_Bspt_NewWindow";
            this.Text = "办税事宜";
            ((System.ComponentModel.ISupportInitialize)(this.webBrowser1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
    /// <summary>
    /// Matches frm_Bspt_NewWindow1 member for member.
    /// </summary>
    public class frm_Bspt_NewWindow2 : Form
    {
        private System.ComponentModel.IContainer components;
        public WebBrowser webBrowser1;

        public frm_Bspt_NewWindow2()
        {
            InitializeComponent();
            ////关闭每一个新的浏览器窗口时，都会启动一个新的进程，需要让webBrowser使用IE的模式，才能显示报表
        }
        private void frm_Bspt_NewWindow2_Load(object sender, EventArgs e)
        {
        }
        private void nativeBrowser_NewWindow2(ref object ppDisp, ref bool Cancel)
        {
            try
            {

                frm_Bspt_NewWindow form1 = new frm_Bspt_NewWindow();
                Cancel = true;
                form1.ShowDialog();//经过try-catch捕获异常后，客户端不再崩溃 

            }
            catch (Exception)
            {
            }
        }
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowser1.ReadyState == WebBrowserReadyState.Complete)
            {
                webBrowser1.Document.Window.Unload += Window_Unload;
            }
        }
        private void Window_Unload(object sender, HtmlElementEventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        // 重载的方法-这里要重写的就是这个方法。
        protected override void Dispose(bool disposing)
        {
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.webBrowser1 = new BrowserControl();
            ((System.ComponentModel.ISupportInitialize)(this.webBrowser1)).BeginInit();
            this.SuspendLayout();
            //
            // webBrowser1
            //
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Size = new System.Drawing.Size(800, 600);
            this.webBrowser1.TabIndex = 0;
            //
            // frm_Bspt_NewWindow
            //
            this.ClientSize = new System.Drawing.Size(801, 600);
            this.Controls.Add(this.webBrowser1);
            this.MaximizeBox = false;
            this.Name = "frm_Bspt_NewWindow";
            this.Text = "办税事宜";
            ((System.ComponentModel.ISupportInitialize)(this.webBrowser1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
    //页面处理方式不一样的页面
    public class frm_Bspt_NewWindow3 : Form
    {
        private System.ComponentModel.IContainer components;
        public WebBrowser webBrowser1;

        /// <summary>
        /// Has no NewWindow2 handler; otherwise it mirrors the other popups, closing itself when
        /// the page window unloads.
        /// </summary>
        public frm_Bspt_NewWindow3()
        {
            InitializeComponent();
            ////关闭每一个新的浏览器窗口时，都会启动一个新的进程，需要让webBrowser使用IE的模式，才能显示报表
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowser1.ReadyState == WebBrowserReadyState.Complete)
            {
                webBrowser1.Document.Window.Unload += Window_Unload;
            }
        }
        private void Window_Unload(object sender, HtmlElementEventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        // 重载的方法-这里要重写的就是这个方法。
        protected override void Dispose(bool disposing)
        {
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
        /// The client area is 802 wide, two more than the browser.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.webBrowser1 = new BrowserControl();
            ((System.ComponentModel.ISupportInitialize)(this.webBrowser1)).BeginInit();
            this.SuspendLayout();
            //
            // webBrowser1
            //
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Size = new System.Drawing.Size(800, 600);
            this.webBrowser1.TabIndex = 0;
            //
            // frm_Bspt_NewWindow
            //
            this.ClientSize = new System.Drawing.Size(802, 600);
            this.Controls.Add(this.webBrowser1);
            this.MaximizeBox = false;
            this.Name = "frm_Bspt_NewWindow";
            this.Text = "办税事宜";
            ((System.ComponentModel.ISupportInitialize)(this.webBrowser1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
