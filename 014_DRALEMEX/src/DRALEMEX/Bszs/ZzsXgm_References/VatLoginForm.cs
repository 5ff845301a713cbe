/*
 * Hosts a docked web browser that signs a taxpayer in to an online tax site and reports the result
 * of a query script. The constructor copies the model's identifier and password into shared
 * ConstSettingdzyhz fields and starts navigation. On the matching start page, the Navigated
 * handler injects a script, runs it, and shows its decoded JSON reply. On the login page,
 * DocumentCompleted runs the injected login script and then redirects to the configured site.
 * GetLoginUrl and GetLoginResult take a separate path, a direct HTTP GET whose JSON reply yields a
 * message string.
 */
using HtmlAgilityPack;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using DRALEMEX.Bszs.WLW_References;
using DRALEMEX.Controls;

namespace DRALEMEX.Bszs.ZzsXgm_References
{
    public class VatLoginForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Taxpayer data from the caller; only its identifier and password are read here.
        /// </summary>
        MainModel param;
        HttpHelper http;
        string meu_idx;
        public VatLoginForm(MainModel info)
        {
            InitializeComponent();

            this.param = info;
            // Runs before navigation starts, so Download is set up before the browser events below
            // call its script helpers.
            Download.InitOpts(System.Environment.MachineName.ToLower());
            // Sits outside the try block: a missing meu_idx key makes ToString throw and the
            // constructor fail.
            meu_idx = System.Configuration.ConfigurationSettings.AppSettings["meu_idx"].ToString();


            // The handlers read the credentials from these static fields, not from param, so these
            // fields must be set before navigation begins.
            ConstSettingdzyhz.username = param.Nsrsbh;
            ConstSettingdzyhz.password = param.LoginPwd;
            try
            {
               
               
                        // Navigation is asynchronous, and the work continues in
                        // webBrowser1_Navigated. The catch below only sees errors raised while
                        // navigation is starting.
                        webBrowser1.Navigate("https://etax.guangxi.chinatax.gov.cn:7001/newSxb/zileiqlfk/ZhysxmAction/zhysxm?method=goindex_zlfk");
                
                frm_loading.showmsg("正在获取增值服务数据..");


            }
            catch (Exception E)
            {
                MessageBox.Show("证书存在问题", "错误提示");
            }
        }

        private void frm_Zzsxgm_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Cancels the new window and loads the link shown in the status text in this same browser,
        /// so pop-ups stay inside the form.
        /// </summary>
        void nativeBrowser_NewWindow2(ref Object ppDisp, ref Boolean Cancel)
        {
            Cancel = true;// 取消系统的弹窗
            string url = webBrowser1.StatusText;

            webBrowser1.Navigate(url);// 然后利用工具的导航方法打开url

        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            
            // Login runs only for a URL ending in indexlogin.jsp. Every other finished document
            // just has its scrollbars hidden.
            if (webBrowser1.Url.ToString().EndsWith("indexlogin.jsp"))
            {
                var js_text = Download.getMetaInfo("getLoginInfo");
                Download.LoadScript(webBrowser1, js_text);
                var data = Download.ExecScriptFun(webBrowser1, "getLoginInfo");
                // An empty reply from getLoginInfo stops here and leaves the login page as it is.
                if (string.IsNullOrEmpty(data)) return;

                dynamic webobj = new Newtonsoft.Json.Linq.JObject();
                //获取数据
                webobj.GD1 = ConstSettingdzyhz.username;
                webobj.REALPASSGD_DLMM_PASSWORD = "";
                webobj.REALPASSGD_DLMM = ConstSettingdzyhz.password;
                // Keeps the first and last characters, for example "abc123" gives "a*****3". An
                // empty password throws IndexOutOfRangeException at password[0].
                webobj.GD_DLMM = ConstSettingdzyhz.password[0] + "*****" + ConstSettingdzyhz.password.Substring(ConstSettingdzyhz.password.Length - 1);
                // The page's login function receives the identifier, the masked password, the real
                // password and a fixed client tag, in that order.
                var ticket = Download.ExecScriptFun(webBrowser1, "login", (string)webobj["GD1"], (string)webobj["GD_DLMM"], (string)webobj["REALPASSGD_DLMM"], "DRALEMEXEssTools" );
                // Starts a new navigation, which raises Navigated and DocumentCompleted again for
                // the configured site.
                webBrowser1.Url= new Uri( System.Configuration.ConfigurationSettings.AppSettings["website_addr"]);

            }
            else
            {
                
                HtmlDocument document = this.webBrowser1.Document;
                string csscode = "overflow-x:hidden;overflow-y:hidden;";
                if (document != null && document.Body != null)
                {
                    // The leading semicolon keeps any existing inline style, and the appended
                    // overflow rules come last, so they win.
                    document.Body.Style = document.Body.Style + ";" + csscode;
                }

            }
        }

        /// <summary>
        /// Sends a GET for the login page under the configured einvoice host, with a 30-second
        /// timeout, and returns the body as a string. The http field is replaced on every call.
        /// </summary>
        public HttpResult GetLoginResult(string nsrsbh, string password)
        {


            HttpItem item = new HttpItem();

            item.URL = System.Configuration.ConfigurationSettings.AppSettings["einvoice_hostname"].ToString() + "/biz.xwb.api.emptytagapi.emptytaginterface/infocenter/index.html#/login";
            item.Method = "get";
            item.UserAgent = Utils.netEase;
            item.Timeout = 30000;
            item.ResultType = ResultType.String;
            http = new HttpHelper();
            return http.GetHtml(item);

        }
        /// <summary>
        /// Returns msg only when the status is 200 and the JSON code is "0". Otherwise it shows a
        /// dialog and returns "", so callers test for an empty string.
        /// </summary>
        public string GetLoginUrl(string nsrsbh, string password)
        {
            HttpResult result = GetLoginResult(nsrsbh, password);
            if (result.StatusCode == System.Net.HttpStatusCode.OK)
            {
                string html = result.Html;
                // The success code here is "0", unlike the "ok" checked in webBrowser1_Navigated.
                var aps = JsonHelper.JsonToModel<returnMsg>(html);
                if (aps.code == "0")
                {
                    return aps.msg;

                }
                else
                {
                    MessageBox.Show(aps.msg + aps.reason, "错误提示");
                    return "";
                }
            }
            else
            {
                // On a non-200 status, the Cookie text, minus its path and HttpOnly attributes, is
                // shown as the error detail.
                MessageBox.Show("登录异常," + result.Cookie.Replace(";path=/biz.xwb.api.emptytagapi.emptytaginterface;HttpOnly", ""), "错误提示");
                return "";
            }
        }

       
        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            try
            {
                // Only an exact match on the start URL runs the query, so any other page passes
                // through untouched.
                if (webBrowser1.Url.ToString()== "https://etax.guangxi.chinatax.gov.cn:7001/newSxb/zileiqlfk/ZhysxmAction/zhysxm?method=goindex_zlfk")
                {


                    try
                    {
                        var js_text = Download.getMetaInfo("changeAreabi");
                        Download.LoadScript(webBrowser1, js_text);
                        var data = Download.ExecScriptFun(webBrowser1, "changeAreabi");

                        if (string.IsNullOrEmpty(data))
                        {
                            // An empty script result is reported as a certificate problem, and the
                            // loading message is cleared.
                            MessageBox.Show("证书存在问题", "错误提示");
                            frm_loading.showmsg("");
                            return;
                        }



                        // The script output is HTML-encoded, so it is decoded before JSON parsing;
                        // for example, &quot; becomes a double quote.
                        var d = HttpUtility.HtmlDecode(data);

                        var html = d.ToString();
                        if (!string.IsNullOrEmpty(html))
                        {
                            

                            var aps = JsonHelper.JsonToModel<returnMsg>(html);
                            // Code "ok" shows reason in a dialog. Any other code shows reason only
                            // in the loading message.
                            if (aps.code == "ok")
                            {
                                frm_loading.showmsg("增值服务数据..");
                                MessageBox.Show(aps.reason, "提示");

                            }
                            else
                            {


                                frm_loading.showmsg(aps.reason);
                            }
                        }
                        else

                        {
                            // A decoded string that is empty counts as success.
                            frm_loading.showmsg("增值服务数据..");
                            MessageBox.Show("操作成功", "提示");
                        }


                    }

                    catch (Exception E)
                    {
                        // Script and parsing failures surface here with the exception text. The
                        // outer catch covers only the URL check.
                        frm_loading.showmsg("");
                        MessageBox.Show(E.Message, "错误提示");

                    }
                }
            }
            catch (Exception E)
            {
                MessageBox.Show("证书存在问题", "错误提示");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components go first; webBrowser1 is in Controls, so the base Dispose
            // releases it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(1470, 1011);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser1_Navigated);
            // 
            // VatLoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1470, 1011);
            this.Controls.Add(this.webBrowser1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1920, 1200);
            this.MinimizeBox = false;
            this.Name = "VatLoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "增值服务审核消息";
            this.Load += new System.EventHandler(this.frm_Zzsxgm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components = null;

        private WebBrowser webBrowser1;
    }
}
