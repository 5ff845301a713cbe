/*
 * Hosts the home screen: a Miniblink browser page on the left shows app buttons, and embedded
 * child forms fill the right and bottom panels. On Load the form turns the app table into a JSON
 * button tree and sets the page URL. When the document is ready, it pushes that tree into the page
 * and opens a signed socket link through page script. The page calls back into the [JSFunctin]
 * methods, and the app bus delivers actions to HandleEvent, which runs them on the UI thread.
 * Clicked apps go through permission, disk-type and setting checks before SubBtnItemClick
 * dispatches them by app TYPE, while the static GlobalParameters carry customer and disk state
 * between all steps.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using FiscalTax.Controls;
using Microsoft.Win32;
using FiscalTax.Application.Repository;
using FiscalTax.Application.DataBackup;
using FiscalTax.Application.DTO;
using FiscalTax.Framework;
using FiscalTax.Controls.DownLoad;
using FiscalTax.Application.Enties;
using System.Runtime.InteropServices;
using FiscalTax.Application;
using FiscalTax.Application.InteractiveService;
using System.Threading.Tasks;
using System.Text;
using System.Linq;
using System.Reflection;

using FiscalTax.Infrastructure.EventBus;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using FiscalTax.Controls.Miniblink;
using System.Security.Cryptography;
using FiscalTax.MyIndex.Utils;

namespace FiscalTax.MyIndex
{
    /// <summary>
    /// 我的首页chrome
    /// </summary>
    public class MyIndexFrm : BaseForm
    {
        /// <summary>
        /// Lazily creates a form when none exists. The constructor also writes myIndexFrm, so a
        /// form built directly with new becomes the one returned here.
        /// </summary>
        public static MyIndexFrm Instance
        {
            get
            {
                if (myIndexFrm == null)
                {
                    myIndexFrm = new MyIndexFrm();
                }
                return myIndexFrm;
            }
        }
        #region 变量定义

        /// <summary>
        /// Device detail form embedded at the top of panelright during Load; its presence is one of
        /// the conditions checked before post-launch backups.
        /// </summary>
        private DeviceDetailFrm indexRightFrm;
        private FrmSaleInvoice frmSaleInvoice;
        private LatestCourseFrm1 latestCourseFrm;
        /// <summary>
        /// Field named like its type; LocationSet reads its Top and Height to place the course form
        /// beneath it.
        /// </summary>
        private InfoBox InfoBox;
        /// <summary>
        /// 常用功能按钮
        /// </summary>
        private static List<AppDto> hotBtns = null;

        private const int WS_HSCROLL = 0x100000;
        /// <summary>
        /// Tested against the style word read with GWL_STYLE in IsVerticalScrollBarVisible;
        /// GWL_STYLE is the style index passed to GetWindowLong.
        /// </summary>
        private const int WS_VSCROLL = 0x200000;
        private const int GWL_STYLE = -16;
        /// <summary>
        /// Base width of the right panel; Load adds the panel's horizontal padding, so with the
        /// designer padding of 10 and 1 the panel becomes 334 + 11 = 345 pixels wide.
        /// </summary>
        private const int RollWidth = 334;
        private const int NotRollWidth = 334;

        #endregion 变量定义

        #region 控件
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panelmain;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelHotInfo;
        /// <summary>
        /// Right-docked skin panel that receives both InfoBox and the latest-course form; their
        /// vertical order is set by LocationSet, not by docking.
        /// </summary>
        public CCWin.SkinControl.SkinPanel panel_rightbottom;
        private System.Windows.Forms.Panel panelright;
        #endregion 控件

        #region Dll导入方法
        /// <summary>
        /// Only used to read window style bits for a control handle.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        private static extern int GetWindowLong(IntPtr hwnd, int nIndex);
        #region 读金税盘相关
        /// <summary>
        /// Its USB event watcher is removed when the form closes.
        /// </summary>
        private USB ezUSB = new USB();
        #endregion
        #endregion
        /// <summary>
        /// Single browser shared through a static field. Load replaces it, and every JS call
        /// (showItems, initSpeech, broadcastMsg) goes through it, so those paths need Load to have
        /// run first.
        /// </summary>
        private static MiniBlinkBrowser mb = null;
        /// <summary>
        /// Serialized button tree. It must be built before the page URL is set, because
        /// Mb_DocumentReadyCallback injects it as the argument of showItems.
        /// </summary>
        private static string btnJson = "";
        /// <summary>
        /// Backing field of Instance; also set by the constructor.
        /// </summary>
        public static MyIndexFrm myIndexFrm = null;
        /// <summary>
        /// 页面初始化
        /// </summary>
        public MyIndexFrm()
        {
            // Creates the designer panels first, because Load adds its child forms and the browser
            // into them.
            InitializeComponent();
            hotBtns = new List<AppDto>();
            //加载事件处理


            Load += MyIndexFrm_Load;

            // Records the new form as the shared instance, so Instance and code using myIndexFrm
            // see the latest constructed form.
            myIndexFrm = this;
        }

        private void MyIndexFrm_Load(object sender, EventArgs e)
        {
            // Registers the form with the bus so that HandleEvent receives published actions.
            EventBus.Instance.Subscribe(this);
            try
            {
                // Setting GlobalObjectJs to this form lets page script call the methods marked
                // [JSFunctin].
                mb = MiniblinkManager.Instance.LoadMiniblink();
                mb.GlobalObjectJs = this;
                // Reads all apps, groups them by APPTYPE and builds root items with parent id "0",
                // then serializes the tree for the page.
                hotBtns = new AppBaseRepository().GetApps();
                btnJson = JSONhelper.ToJson(BuildBtnsItems(getAppTypes(hotBtns), hotBtns, "0"));
                // The ready callback is attached before Url is assigned, so the first load of
                // index.html already pushes the buttons and starts the socket link.
                mb.DocumentReadyCallback += Mb_DocumentReadyCallback;
                mb.Url = AppDomain.CurrentDomain.BaseDirectory + "Modules\\MyIndex\\html\\index.html";
                // The left panel fills the space left between the top, bottom and right panels, so
                // the browser takes the main area.
                this.panel_left.Controls.Add(mb);

                // Tries to open or refresh the socket link at load time; it does nothing until a
                // user is logged in and a tax number is known, and the ready callback calls it
                // again.
                onChangeCusName("");
                // Starts the headline request in the background, so Load continues without waiting
                // for the network.
                LoadHotMsg();

                // TopLevel must be false before a Form can be added to another control's
                // collection; docking at the top lets it span the right panel.
                indexRightFrm = new DeviceDetailFrm() { TopLevel = false, Dock = DockStyle.Top };
                // Widens the right panel from its designer width of 16 so that the detail form
                // plus padding fits.
                panelright.Width = RollWidth + panelright.Padding.Horizontal;
                panelright.Controls.Add(indexRightFrm);
                indexRightFrm.Show();

                #region 加载销项或政策公告
                // Each right or bottom section has its own try, so a failure in one section is
                // logged and the remaining sections still load.
                try
                {
                    // The fixed height of 250 matters to LocationSet: with InfoBox at Top 0, the
                    // course form is placed at 0 + 250 + 15 = 265.
                    InfoBox = new InfoBox() { TopLevel = false, Height = 250 };
                    panel_rightbottom.Controls.Add(InfoBox);
                    InfoBox.Show();


                }
                catch (Exception ex)
                {
                    Logger.Error("加载销项或政策公告出错：" + ex.Message);
                }

                #endregion

                #region  加载最新课程
                try
                {
                    latestCourseFrm = new LatestCourseFrm1() { TopLevel = false };
                    panel_rightbottom.Controls.Add(latestCourseFrm);
                    latestCourseFrm.Show();
                    // Called only after both InfoBox and the course form exist, since it reads the
                    // first and moves the second.
                    LocationSet();
                }
                catch (Exception ex)
                {
                    Logger.Error("加载最新课程：" + ex.Message);
                }
                #endregion

                #region 加载广告位
                try
                {
                    // The advert form fills panel_bottom, which the designer makes 122 pixels
                    // high.
                    MbAdvertFrm ad = new MbAdvertFrm();
                    ad.TopLevel = false;
                    ad.Dock = DockStyle.Fill;
                    panel_bottom.Controls.Add(ad);
                    ad.Show();

                }
                catch (Exception ex)
                {
                    Logger.Error("加载广告位出错：" + ex.Message);
                }

                #endregion

                //读取税盘，设置当前客户
                SetKpInfo();
            }
            catch (Exception ex)
            {
                // Catches failures from the steps that have no try of their own (browser setup,
                // button build, detail form, SetKpInfo); any step after the failing one is
                // skipped.
                Logger.Error(ex, "我的首页加载失败");
            }
        }


        #region 获取常用功能热点消息
        /// <summary>
        /// 获取常用功能热点消息
        /// </summary>
        private void LoadHotMsg()
        {
           
          
            try
            {
                // The request runs on a pool thread; every label change is sent back to the UI
                // thread with Invoke, because the label belongs to that thread.
                Task.Factory.StartNew(() =>
                {
                    try
                    {

                        // The list request is signed: sign is UserMd5.Encrypt of
                        // "id|timestamp|getNotifyListByNoPage|secret", with the fixed id and the
                        // current timestamp. For id X and timestamp T, the signed text is
                        // "X|T|getNotifyListByNoPage|" followed by the secret.
                        long timestamp = DataTimeHelper.GetTimeStamp();
                        string hotmsg_id = "000000000000000";
                        var rp = new
                        {
                            timestamp = timestamp,
                            id = hotmsg_id,
                            sign = UserMd5.Encrypt(string.Format("{0}|{1}|" + "getNotifyListByNoPage" + "|" + "YOUR_SIGN_SECRET", hotmsg_id, timestamp)),
                            qdm = "1"
                        };
                        // Posts the JSON body to the getNotifyListByNoPage action and maps the
                        // reply to an array of notice items.
                        string requestResult = HttpHelper.Post("getNotifyListByNoPage", JSONhelper.ToJson(rp));
                        JsonMapper<JsonData[]> mapper = JSONhelper.ConvertToObject<JsonMapper<JsonData[]>>(requestResult);
                        // A reply code of 0 is treated as failure, and the label then shows a
                        // fetch-failed text instead of a headline.
                        if (mapper.code == 0)
                        {
                            Invoke(new MethodInvoker(() => labelHotInfo.Text = "财税资讯信息获取失败"));
                            return;
                        }

                        // Only the first notice is shown. Its id goes into Tag, where
                        // labelHotInfo_Click reads it to fetch the detail page; an empty data
                        // array throws and is logged by the inner catch.
                        Invoke(new MethodInvoker(() =>
                        {
                            this.labelHotInfo.Text = mapper.data[0].head;
                            labelHotInfo.Tag = mapper.data[0].id;
                        }));
                    }
                    catch (Exception ex)
                    {
                        // Exceptions inside the task end here, so a network or parse error only
                        // leaves the label as it was.
                        Logger.Error("主窗口加载，获取热点资讯详情时出现错误" + ex);
                    }
                });
            }
            catch (Exception ex)
            {
                // This outer catch covers only the scheduling of the task, not the work inside it.
                Logger.Error("主窗口加载，获取热点资讯详情时出现错误" + ex);
            }
        }
        #endregion
        /// <summary>
        /// 事件处理
        /// </summary>
        /// <param name="entity">事件实体</param>
        public override void HandleEvent(TEventEntity entity)//处理事物
        {
            // Every action runs on the UI thread through Invoke, and action names not listed are
            // ignored. "openApp" follows the same path as a button click from the page.
            Invoke(new MethodInvoker(delegate
            {
                switch (entity.ActionName)
                {
                    case "openApp":
                        this.SubBtnItemClick(entity.Message);
                        break;
                    case "setHotMsg"://处理设置消息
                        onHandleSetHotMsg(entity.Message);
                        break;
                    case "reconverHotMsg":
                        onRestoreHotMsg(entity.Message);
                        break;
                    case "changeLoginStatus":
                        onChangeLoginStatus(entity.Message);
                        break;
                    case "changecusName":
                        onChangeCusName(entity.Message);
                        break;
                    case "showConfigAdd":
                        onShowConfigAdd(entity.Message);
                        break;
                }
            }));
        }

        /// <summary>
        /// The phone and tax number used for the last socket link. reBuildSocketLink sends them as
        /// the old values when the customer changes.
        /// </summary>
        string connectPhone = "";
        string connectTax = "";
        /// <summary>
        /// 修改客户
        /// </summary>
        /// <param name="message"></param>
        private void onChangeCusName(string message)
        {
            // Acts only when a user is logged in and a tax number is set; otherwise the socket
            // link is neither opened nor refreshed.
            if (GlobalParameters.user != null && !String.IsNullOrEmpty(GlobalParameters.TaxNo))
            {
                // On the first call the old pair is seeded with the current values, so the first
                // broadcast reports old and new as equal.
                if (string.IsNullOrEmpty(connectPhone) || string.IsNullOrEmpty(connectTax))
                {
                    connectPhone = GlobalParameters.user.PHONE;
                    connectTax = GlobalParameters.TaxNo;
                }
                // isConnect is set by the page callbacks socketLinkSuccess and
                // socketLinkDisconnect. A live link broadcasts the change, and a missing link is
                // opened anew.
                if (isConnect)
                {
                    reBuildSocketLink();
                }
                else
                {
                    BuildSocketLink();
                }
                // After the link call, the current pair becomes the old pair for the next change.
                connectPhone = GlobalParameters.user.PHONE;
                connectTax = GlobalParameters.TaxNo;
            }
        }

        /// <summary>
        /// 补充应用所需的客户设置：询问消息所指的值，保存到当前客户并重新应用
        /// </summary>
        /// <param name="message"></param>
        private void onShowConfigAdd(string message)
        {
            // The message names the missing setting (for example disktype, custype, cerpwd,
            // bwbspmm, S, M, MS). An empty message, or no local customer record for the current
            // tax number, ends with an insert-disk prompt.
            PLATFORM_CUSTOM custom = GetCurrentCustom();
            if (string.IsNullOrEmpty(message) || custom == null)
            {
                MessageBox.Show("未读取到税盘，请插入税盘后重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only an OK result continues. The same custom object given to the dialog is then
            // saved and applied to GlobalParameters through SetCustomInfo.
            using (ConfigAddFrm frm = new ConfigAddFrm(custom, message))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            new PlatformCustomRepository().Update(custom);
            SetCustomInfo(custom);
            // SetCustomInfo does not copy BWPWD, so for this setting the global password is set
            // separately from the saved record.
            if ("bwbspmm".Equals(message))
            {
                GlobalParameters.BwBspmm = custom.BWPWD;
            }
        }

        /// <summary>
        /// 处理登录退出信息消息
        /// </summary>
        /// <param name="message"></param>
        private void onChangeLoginStatus(string message)
        {
            // Only a logout (user now null) acts on this message.
            if (GlobalParameters.user == null)
                destorySocketLink();
        }

        /// <summary>
        /// 恢复原始消息
        /// </summary>
        /// <param name="message"></param>
        private void onRestoreHotMsg(string message)
        {
            // Restoring means fetching the server headline again, which replaces any customer
            // message and its "cusInfo" tag.
            LoadHotMsg();
        }

        /// <summary>
        /// 设置H5热点消息
        /// </summary>
        /// <param name="message"></param>
        private void onHandleSetHotMsg(string message)
        {
            // When called from HandleEvent this already runs on the UI thread; Invoke from the
            // owning thread runs the delegate directly.
            Invoke(new MethodInvoker(delegate
            {
                this.labelHotInfo.Text = message;
                // The "cusInfo" tag makes a click on the label open the personal centre, instead
                // of treating Tag as a notice id.
                labelHotInfo.Tag = "cusInfo";
            }));
        }

        #region 按钮事件
        private void Btn_dropdown_Click(object sender, EventArgs e)
        {
            LocationSet();
        }
        #endregion

        #region 位置设定
        private void LocationSet()
        {
            // Keeps a 15-pixel gap below InfoBox. Both forms must exist, which is why Load calls
            // this only after adding the course form.
            latestCourseFrm.Top = InfoBox.Top + InfoBox.Height + 15;
        } 
        #endregion

        #region 判断是否有滚动条
        /// <summary>
        /// 判断垂直滚动条是否可以看见
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        internal static bool IsVerticalScrollBarVisible(Control ctrl)
        {

            // Without a handle there is no window style to read; checking IsHandleCreated first
            // avoids reading Handle, which would create the handle.
            if (!ctrl.IsHandleCreated)
            {
                return false;
            }

            int style = GetWindowLong(ctrl.Handle, GWL_STYLE);

            // Non-zero only when the WS_VSCROLL bit is set in the style word.
            return (style & WS_VSCROLL) != 0;
        }
        #endregion

        /// <summary>
        /// 加载JS按钮数据到界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mb_DocumentReadyCallback(object sender, System.EventArgs e)
        {
            // The JSON is placed directly as the argument of the page function, for example
            // showItems([{"id":"1","name":...,"list":[...]}]).
            var str = "showItems(" + btnJson + ")";
            mb.InvokeJSW(str);
            // The page script now exists, so the socket link can be opened or refreshed through
            // it.
            onChangeCusName("");
            mb.Focus();
        }


        #region 通过JS方法调用C#方法

        /// <summary>
        /// Holds OPENPATH of the "01" variant record before SubBtnItemClick overwrites it with a
        /// registry path; DownLoadAndStartSoftWare puts it back for KPRJ_HXKPRJ.
        /// </summary>
        private string m_tempHxOpenPath = "";



        /// <summary>
        /// H5调用此方法 判断消息类型
        /// </summary>
        /// <param name="id"></param>
        [JSFunctin]
        public void SubBtnItemClick(string id)
        {
            // Guard against re-entry: while one click is being handled, further calls return at
            // once. The finally block sets the flag back to true.
            if (!this.flag)
            {
                return;
            }
            this.flag = false;
            this.Cursor = Cursors.AppStarting;
            try
            {
                #region 判断公共条件 如果需要检验 
                AppBaseRepository repository = new AppBaseRepository();
                // The app record is chosen by the id the page sends; later steps may replace app
                // with a variant record whose id is this id plus a two-digit suffix.
                APP_BASEINFO app = repository.getApp(id);
                //判断此功能能否可用
                if (!CanUseApp(app))
                {
                    PromptFrm prompt = new PromptFrm();
                    prompt.ShowDialog();
                    return;
                }

                // The invoicing entry is resolved by disk type to a variant record: WBHXDZFP uses
                // "01" or "04" from a choice dialog, JINSHUI "02" and JIN "03". For example, id
                // "123" with JINSHUI loads "12302".
                if ("KPRJ".Equals(app.CODE))
                {
                    // Starts the invoice-title helper in the background before the disk-type
                    // checks.
                    openMonitorPragma();
                    // With no disk the invoicing software cannot run; confirming the message
                    // publishes showConfigAdd with "disktype", which opens the setting dialog
                    // through HandleEvent.
                    if (GlobalParameters.DiscType == DISCTYPE.WU)
                    {
                        if (WpMesssageBox.Show("您的税盘类型为“无盘”，无法使用开票软件。") == DialogResult.OK)
                        {
                            EventBus.Instance.Publish(new TEventEntity()
                            {
                                ActionName = "showConfigAdd",
                                Message = "disktype"
                            }, CallBack);
                        }
                        return;
                    }
                    // For an unknown type the user must confirm the disk box; cancelling stops.
                    // After OK, the branches below test GlobalParameters.DiscType again.
                    if (GlobalParameters.DiscType == DISCTYPE.UNKNOW)
                    {
                        if (ChooseDiskBox.Show() != DialogResult.OK)
                        {
                            return;
                        }
                    }
                    //块链版
                    if (DISCTYPE.WBHXDZFP == GlobalParameters.DiscType)
                    {
                        // This local flag is separate from the field of the same name. It stays
                        // true unless one of the two choices fires, so closing the dialog without
                        // a choice returns below.
                        bool flag = true;
                        // showCover and hideCover bracket the modal choice dialog.
                        EventBus.Instance.Publish(new TEventEntity()
                        {
                            ActionName = "showCover"
                        }, CallBack);
                        ChooseHxKprjBox cb = new ChooseHxKprjBox();
                        cb.ChooseKprj2 += (sender, e) =>
                        {
                            flag = false;
                            // The "01" choice keeps the record's path for later and points
                            // OPENPATH at the fwkp.exe App Paths key plus its first subkey. If
                            // that key has no subkeys, a message is shown and the record's own
                            // path is used.
                            app = repository.getApp(id + "01");
                            m_tempHxOpenPath = app.OPENPATH;
                            string pathTemp = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\fwkp.exe";
                            var keyInfo = Registry.LocalMachine.OpenSubKey(pathTemp);
                            if (keyInfo != null && keyInfo.SubKeyCount > 0)
                            {
                                var keyName = keyInfo.GetSubKeyNames()[0];
                                app.OPENPATH = pathTemp + "\\" + keyName;
                            }
                            else
                            {
                                MessageBox.Show("为查询到开票软件路径");

                            }
                        };
                        cb.ChooseKprj3 += (sender, e) =>
                        {
                            flag = false;
                            // The "04" choice only swaps the record; its OPENPATH is used
                            // unchanged.
                            app = repository.getApp(id + "04");
                        };
                        cb.ShowDialog();
                        EventBus.Instance.Publish(new TEventEntity()
                        {
                            ActionName = "hideCover"
                        }, CallBack);
                        if (flag)
                        {
                            return;
                        }
                        // After a choice is made, the disk service is closed before the software
                        // starts.
                        DiskManager.Instance.CloseService();

                    }
                    else if (DISCTYPE.JINSHUI == GlobalParameters.DiscType)
                    {
                        app = repository.getApp(id + "02");
                        // The install directory is read from the HKLM key ("M"). If newskkp.exe is
                        // present there, it replaces the program name of the "02" record.
                        if (File.Exists(RegisterHelper.ReadRegeditKeyValue(app.OPENKEY, app.OPENPATH, "M") + "\\newskkp.exe"))
                        {
                            app.OPENPROGRAM = "newskkp.exe";
                        }
                    }
                    else if (DISCTYPE.JIN == GlobalParameters.DiscType)
                    {
                        app = repository.getApp(id + "03");
                    }
                    else
                    {
                        // Any other disk type stops the launch with a message.
                        MessageBox.Show("请选择正确的税盘类型后，再启动开票软件");
                        return;
                    }
                }
                // These two codes are redirected to their "02" variants whatever the disk type.
                if ("DZFPKJ".Equals(app.CODE))
                    app = repository.getApp(id + "02");
                if ("DPCXJF".Equals(app.CODE))
                    app = repository.getApp(id + "02");
                // Both codes require confirmation before continuing; cancel stops the launch.
                if ("FPGL_KPRJDL".Equals(app.CODE) || "DZFPKJ_NNDZFP3.0".Equals(app.CODE))
                {
                    if (MessageBox.Show("该版本仅限成品油企业使用，非成品油企业请勿点击，是否继续使用？", "提示",
                  MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                    {
                        return;
                    }
                }
                #endregion

                #region 执行功能逻辑

                try
                {
                    // OPENPROGRAM may contain placeholders such as {taxno}. Each one found
                    // (compared in lower case) needs its global value filled first; if the value
                    // is missing, the matching showConfigAdd key is published and the launch
                    // stops.
                    if (app.OPENPROGRAM != null)
                    {
                        if (app.OPENPROGRAM.ToLower().Contains("{taxno}"))
                        {
                            if (string.IsNullOrEmpty(GlobalParameters.TaxNo))
                            {
                                EventBus.Instance.Publish(new TEventEntity()
                                {
                                    ActionName = "showConfigAdd",
                                    Message = ""
                                }, CallBack);
                                return;
                            }
                        }
                        if (app.OPENPROGRAM.ToLower().Contains("{custype}"))
                        {
                            // CUSTYPE.UNKOWN means the customer type was never set, so "custype"
                            // is requested.
                            if (GlobalParameters.CusType == CUSTYPE.UNKOWN)
                            {
                                EventBus.Instance.Publish(new TEventEntity()
                                {
                                    ActionName = "showConfigAdd",
                                    Message = "custype"
                                }, CallBack);

                                return;
                            }
                        }
                        if (app.OPENPROGRAM.ToLower().Contains("{cerpwd}"))
                        {
                            // The certificate password is needed only for JINSHUI and WBHXDZFP.
                            // For other types, an unknown type asks for the disk type, no disk is
                            // refused, and the remaining types pass.
                            if (GlobalParameters.DiscType == DISCTYPE.JINSHUI || GlobalParameters.DiscType == DISCTYPE.WBHXDZFP)
                            {
                                if (String.IsNullOrEmpty(GlobalParameters.CerPwd))
                                {

                                    EventBus.Instance.Publish(new TEventEntity()
                                    {
                                        ActionName = "showConfigAdd",
                                        Message = "cerpwd"
                                    }, CallBack);
                                    return;

                                }
                            }
                            else
                            {
                                if (GlobalParameters.DiscType == DISCTYPE.UNKNOW)
                                {
                                    EventBus.Instance.Publish(new TEventEntity()
                                    {
                                        ActionName = "showConfigAdd",
                                        Message = "disktype"
                                    }, CallBack);
                                    return;
                                }
                                else if (GlobalParameters.DiscType == DISCTYPE.WU)
                                {
                                    MessageBox.Show("该功能暂不支持无盘用户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }

                        }
                        if (app.OPENPROGRAM.ToLower().Contains("{bwbspmm}"))
                        {
                            // The disk password check applies only to JINSHUI; other disk types
                            // pass without it.
                            if ((DISCTYPE.JINSHUI == GlobalParameters.DiscType))
                            {
                                if (String.IsNullOrEmpty(GlobalParameters.BwBspmm))
                                {
                                    EventBus.Instance.Publish(new TEventEntity()
                                    {
                                        ActionName = "showConfigAdd",
                                        Message = "bwbspmm"
                                    }, CallBack);
                                    return;
                                }
                            }
                        }
                        // Any of the three login placeholders needs both login fields. A missing
                        // identity asks for "S", a missing password asks for "M", and when both
                        // are present they are verified online.
                        if (app.OPENPROGRAM.ToLower().Contains("{defloginsfxx}") || app.OPENPROGRAM.ToLower().Contains("{defloginpwd}")
                            || app.OPENPROGRAM.ToLower().Contains("{dzswjhomeurl}"))
                        {
                            if (string.IsNullOrEmpty(GlobalParameters.DefLoginSfxx))
                            {

                                EventBus.Instance.Publish(new TEventEntity()
                                {
                                    ActionName = "showConfigAdd",
                                    Message = "S"
                                }, CallBack);
                                return;
                            }
                            else if (string.IsNullOrEmpty(GlobalParameters.DefLoginPwd))
                            {
                                EventBus.Instance.Publish(new TEventEntity()
                                {
                                    ActionName = "showConfigAdd",
                                    Message = "M"
                                }, CallBack);
                                return;
                            }
                            else
                            {

                                // A check result code of "0" is treated as a failed login, and
                                // "MS" asks for both fields again.
                                if ("0" == FiscalTax.MyIndex.Utils.CheckUpPwd.NewCheckLogin(GlobalParameters.TaxNo, GlobalParameters.DefLoginSfxx, GlobalParameters.DefLoginPwd).code)
                                {
                                    EventBus.Instance.Publish(new TEventEntity()
                                    {
                                        ActionName = "showConfigAdd",
                                        Message = "MS"
                                    }, CallBack);
                                    return;
                                }
                            }
                        }
                    }

                    // Dispatch by TYPE: 1 starts installed software found through the registry, 2
                    // shows a form from a plugin DLL, 3 to 6 open viewer windows, 7 opens a URL
                    // externally, and 8 downloads a file. Other values open nothing but are still
                    // reported.
                    switch (app.TYPE)
                    {
                        case 1:
                            DownLoadAndStartSoftWare(app);
                            break;
                        case 2:
                            LoadFrmFromDll(app);
                            break;
                        case 3:
                            // Types 3, 4 and 6 open non-modal windows on OPENPATH, so the click
                            // handler returns while they stay open.
                            BrowserFrm bf = new BrowserFrm(app.OPENPATH);
                            bf.Show();
                            break;
                        case 4:
                            MiniblinkFrm mf = new MiniblinkFrm(app.OPENPATH);
                            mf.Show();
                            break;
                        case 5:
                            RunLocalApp(app);
                            break;
                        case 6:
                            MediaPlayerFrm mp = new MediaPlayerFrm(app.OPENPATH);
                            mp.Show();
                            break;

                        case 7:
                            try
                            {
                                // Reads the default command registered for the http protocol, cuts
                                // the last 8 characters off that command text and starts the rest
                                // with OPENPATH as its argument.
                                var chromePath = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command\").GetValue("").ToString();
                                Process.Start(chromePath.Substring(0, chromePath.Length - 8), app.OPENPATH);
                            }
                            catch (Exception ex)
                            {
                                // Any failure in reading or starting that command falls back to
                                // explorer with the same path.
                                Process.Start("explorer.exe", app.OPENPATH);
                                Logger.Error(ex.Message);
                            }
                            break;
                        case 8:
                            DownLoadFile(app);
                            break;
                    }

                    // The click is reported in the background after dispatch. The lambda sees the
                    // final app, so after a variant swap the code and name are the variant's while
                    // id stays the clicked one.
                    Task.Factory.StartNew(() =>
                    {
                        new TerminalUpload().UploadFuncClickInfo(id, app.CODE, app.NAME);
                    });
                }
                catch (Exception ex)
                {
                    // Launch failures are logged with the app name and do not reach the outer
                    // catch.
                    Logger.Error(ex, "打开" + app.NAME + "失败");
                }
                #endregion
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "应用打开时出错");
            }
            finally
            {
                // Runs on every return inside the try, including the early ones, so the re-entry
                // guard and cursor are always restored.
                this.flag = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Re-entry guard for SubBtnItemClick; true means a click may be handled.
        /// </summary>
        private bool flag = true;

        /// <summary>
        /// H5调用此方法
        /// </summary>
        /// <param name="data"></param>
        [JSFunctin]
        public void updateMsg(string data)
        {
            try
            {
                // The raw payload is logged before any check, so messages that are ignored are
                // still recorded.
                Logger.Info(data);
                // Ignored while logged out, when the payload is empty, or when no current message
                // list exists.
                if (GlobalParameters.user == null || string.IsNullOrEmpty(data))
                {
                    return;
                }
                if (GlobalParameters.CurrentInfo == null)
                {
                    return;
                }
                //接收到回调将消息信息放置
                CusInfoItem cusInfoItem = JsonConvert.DeserializeObject<CusInfoItem>(data);
                // Deduplicates by trimmed msgId: a message already in the list is not added again,
                // but its content is still shown in the headline.
                bool flag = true;
                foreach (CusInfoItem v in GlobalParameters.CurrentInfo)
                {
                    if (cusInfoItem.msgId.Trim().Equals(v.msgId.Trim()))
                    {
                        flag = false;
                    }
                }
                if (flag)
                    GlobalParameters.CurrentInfo.Add(cusInfoItem);
                onHandleSetHotMsg(cusInfoItem.msgContent);
            }
            catch
            {
                // Any failure, such as JSON that does not parse, shows the raw payload in a
                // message box.
                MessageBox.Show(data);
            }
        }

        /// <summary>
        /// 账户链接成功的回调
        /// </summary>
        [JSFunctin]
        public void socketLinkSuccess()
        {
            // Page callback; setting isConnect makes the next customer change broadcast over the
            // existing link instead of opening a new one.
            Logger.Info("socket链接成功", "socket链接成功");
            isConnect = true;
        }

        /// <summary>
        /// 账户链接断开后回调，可以实现重新连接
        /// </summary>
        [JSFunctin]
        public void socketLinkDisconnect()
        {
            Logger.Info("socket链接断开", "socket链接断开");
            // After a disconnect, the next customer change opens a new link through
            // BuildSocketLink.
            isConnect = false;
        }

        /// <summary>
        /// //判断此功能能否可用
        /// </summary>
        /// <param name="app"></param>
        /// <returns></returns>
        private bool CanUseApp(APP_BASEINFO app)
        {
            // Areas other than the one with this CITYID are not restricted, so any app is allowed
            // there.
            if (GlobalParameters.areainfo.CITYID != 141756757204900/*泰安*/)
            {
                return true;
            }

            // Plan type "A" allows every app (the else branch below); every other plan type goes
            // through the product checks.
            if (!GlobalParameters.PlanType.Equals("A"))
            {
                //是否购买了基础套餐 有就返回，无则往下走 
                PlatformBasicPlanRepository platformBasicPlanRepository = new PlatformBasicPlanRepository();
                var basicPlanAll = platformBasicPlanRepository.GetAll();
                foreach (var v in basicPlanAll)
                {
                    // An app whose CODE, trimmed, equals the APPID of any basic-plan row is
                    // allowed without checking purchased products.
                    if (app.CODE.Trim().Equals(v.APPID.Trim()))
                    {
                        return true;
                    }
                }
               
                #region 套餐产品检验
                //各项条件检验 
                if (GlobalParameters.splist.Count == 0)
                {
                    return false;
                }
                if (GlobalParameters.user == null)
                {
                    return false;
                }

                List<products> liProducts = new List<products>();
                GetSpinfoBack getSpinfoBack1 = null;//query里面有 spdj == 0的 就是基础套餐 search里面没有 
                // The product entry with unit price 0 is taken as the base package; if several
                // match, the last one wins.
                foreach (var v in GlobalParameters.splist)
                {
                    if (v.UnitPrice == 0)
                    {
                        getSpinfoBack1 = v;
                    }
                }
                // Plan "B" uses only the base package. Other plans add the products of entries
                // whose ProductId equals the plan type: with plan "C", base [p1] and entry "C"
                // [p2], the list is [p1, p2].
                if (GlobalParameters.PlanType.Equals("B"))
                {
                    liProducts.AddRange(getSpinfoBack1.products);
                }
                else
                {
                    liProducts.AddRange(getSpinfoBack1.products);
                    foreach (var v in GlobalParameters.splist)
                    {
                        if (v.ProductId.Equals(GlobalParameters.PlanType))
                        {
                            liProducts.AddRange(v.products);
                        }
                    }

                }

                foreach (var v in liProducts)
                {
                    // Products are matched by proid against the app's numeric ID as text, not
                    // against its CODE.
                    if (v.proid.Equals(app.ID.ToString()))
                    {

                        return true;
                    }
                }

                return false;
                #endregion
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// 个税申报
        /// </summary>
        /// <returns></returns>
        private bool indivDeclarePrompt()
        {
            if (String.IsNullOrEmpty(GlobalParameters.TaxNo))
            {
                return true;
            }
            if (GlobalParameters.DiscType == DISCTYPE.JINSHUI
                    && String.IsNullOrEmpty(GlobalParameters.BwBspmm))
            {
                MessageBox.Show("请正确填写税控盘密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                EventBus.Instance.Publish(new TEventEntity()
                {
                    ActionName = "showConfigSetting",
                    Message = ""
                }, CallBack);

                return false;
            }
            else if (GlobalParameters.DiscType == DISCTYPE.JINSHUI
                && DialogResult.Yes != MessageBox.Show("请确保您的税控盘密码正确，并将税盘连接到电脑！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// h5调用获取二维码
        /// </summary>
        [JSFunctin]
        public void ShowQRCode()
        {
            // Acts only when a tax number is known: it covers the main window, then shows the QR
            // dialog modally.
            if (!String.IsNullOrEmpty(GlobalParameters.TaxNo))
            {
                EventBus.Instance.Publish(new TEventEntity()
                {
                    ActionName = "showCover",
                    Message = ""
                }, CallBack);
                QrCodeFrm qrCodeFrm = new QrCodeFrm();
                qrCodeFrm.ShowDialog();
            }
        }
        #endregion

        #region ******产品功能逻辑方法******
        /// <summary>
        /// 直接运行本地应用程序
        /// </summary>
        /// <param name="app"></param>
        public void RunLocalApp(APP_BASEINFO app)
        {
            // When a newer version is recorded, it downloads with the update flag and stops if the
            // download did not complete.
            if (new AppSetUpRepository().CompareAppVersionForUpdate(app))
            {
                AppDownload.DownLoadApp(app, true);
                if (!GlobalParameters.IsDownloadCompleted)
                {
                    return;
                }
            }
            // The program path is base directory + OPENPATH + "\" + OPENPROGRAM, and anything
            // after '?' is dropped for the existence check. For "tool.exe?{TaxNo}&x" the checked
            // file is ...\tool.exe.
            string relativePath = AppDomain.CurrentDomain.BaseDirectory + app.OPENPATH + "\\" + app.OPENPROGRAM;
            if (File.Exists(relativePath.Contains("?") ? relativePath.Split('?')[0] : relativePath))
            {
                List<string> paramterlist = new List<string>();
                if (app.OPENPROGRAM.Contains("?"))
                {
                    // Query parts are split on '&'. Parts in braces are looked up as properties of
                    // GlobalParameters by reflection, with case-sensitive names; other parts are
                    // passed as written.
                    string[] paramters = app.OPENPROGRAM.Split('?')[1].Split('&');
                    foreach (string para in paramters)
                    {
                        string newpara = para;
                        if (para.Contains("{"))
                        {
                            string key = para.Replace("{", "").Replace("}", "");
                            object obj2 = System.Reflection.Assembly.LoadFile(AppDomain.CurrentDomain.BaseDirectory + "FiscalTax.Application.dll").CreateInstance("FiscalTax.Application.DTO.GlobalParameters", false);
                            object value = obj2.GetType().GetProperty(key).GetValue(obj2, null);
                            if (value != null)
                            {
                                // Values containing a space are quoted so they stay one argument,
                                // and an empty value becomes "" in quotes; with TaxNo "91A" the
                                // example above gives the arguments "91A x".
                                newpara = value.ToString();
                                if (newpara.Contains(" "))
                                {
                                    newpara = "\"" + newpara + "\"";
                                }
                                else if (newpara == "")
                                {
                                    newpara = "\"" + newpara + "\"";
                                }
                            }
                            else
                            {

                                // A null property value becomes an empty entry, which still takes
                                // a slot when the list is joined with spaces.
                                newpara = string.Empty;
                            }
                        }
                        paramterlist.Add(newpara);
                    }
                }

                Process process = new Process();
                // The same '?' split as the existence check, so the started file is the one that
                // was checked.
                process.StartInfo.FileName = relativePath.Contains("?") ? relativePath.Split('?')[0] : relativePath;
                if (paramterlist.Count > 0)
                {

                    process.StartInfo.Arguments = string.Join(" ", paramterlist);
                }
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;
                //进程开始
                process.Start();
                // Launch details are recorded only after the process has started.
                new AppSetUpRepository().UpdateAppSetUpInfo(app);
            }
        }

        /// <summary>
        /// 根据注册表安装路径启动软件，未安装或需更新时下载
        /// </summary>
        /// <param name="app"></param>
        private void DownLoadAndStartSoftWare(APP_BASEINFO app)
        {
            string regType = "";
            // Paths under HKEY_CURRENT_USER are read with type "U" after removing the hive name
            // and its backslash, so "HKEY_CURRENT_USER\Software\X" becomes "Software\X". All other
            // paths are read from HKLM ("M") unchanged.
            if (app.OPENPATH.StartsWith("HKEY_CURRENT_USER"))
            {
                regType = "U";
            }
            string installPath = "";
            if (string.IsNullOrEmpty(regType))
            {
                installPath = RegisterHelper.ReadRegeditKeyValue(app.OPENKEY, app.OPENPATH, "M");
            }
            else if (regType.Equals("U"))
            {
                string subKeyPath = app.OPENPATH.Substring("HKEY_CURRENT_USER".Length + 1);
                installPath = RegisterHelper.ReadRegeditKeyValue(app.OPENKEY, subKeyPath, regType);
            }
            // No install path means not installed: the app is downloaded for a first install and
            // not started here.
            if (string.IsNullOrEmpty(installPath))
            {
                DownloadApp(app, false);
                return;
            }
            // SubBtnItemClick replaced OPENPATH with a registry key for this code; the record's
            // own path is restored before it is saved and used.
            if ("KPRJ_HXKPRJ".Equals(app.CODE))
            {
                app.OPENPATH = m_tempHxOpenPath;
            }
            new AppSetUpRepository().UpdateAppSetUpInfo(app);
            // Update checks are skipped for tax numbers containing "DK" and for the listed codes;
            // otherwise a newer recorded version leads to an update download instead of a launch.
            if (!GlobalParameters.TaxNo.Contains("DK")
                && new AppSetUpRepository().CompareAppVersionForUpdate(app)
                && !"DZFP_FPTK".Equals(app.CODE)
                && !"CWRJ_KHD".Equals(app.CODE)
                && !"CWRJ_HT".Equals(app.CODE)
                && !"JSKP".Equals(app.CODE))
            {
                DownloadApp(app, true);
                return;
            }
            // The registry value is passed as the path to run; RunLocalExeApp decides whether it
            // is a file or a folder.
            RunLocalExeApp(app, installPath);
        }

        #region 读取IC更新
        /// <summary>
        /// 读取IC更新当前用户信息
        /// </summary>
        private void StartDiscChangeCustomInfo()
        {
            try
            {
                //金税盘
                GlobalParameters.TaxNo = KprjHelper.GetDefaultKprjCode();
                GlobalParameters.ExtNo = int.Parse(KprjHelper.GetDefaultKprjMachine());
                GlobalParameters.KprjDbFile = KprjHelper.GetKprjDbPath(GlobalParameters.TaxNo, GlobalParameters.ExtNo);
                GlobalParameters.KprjVersion = KprjHelper.GetKprjVersion(GlobalParameters.TaxNo, GlobalParameters.ExtNo);
                GlobalParameters.KprjStartFile = KprjHelper.GetKprjStartFile();

                //设置当前税盘下的客户信息
                var custom = GetCurrentCustom();

                if (custom == null)
                {
                    GlobalParameters.CusName = "";
                }
                else
                {
                    GlobalParameters.CusName = custom.CUSNAME;//基础信息中的名称	
                }

                SetCustomInfo(custom);

                EventBus.Instance.Publish(new TEventEntity()
                {
                    ActionName = "changecusName",
                    Message = "11111"
                }, CallBack);

            }
            catch (Exception ex)
            {
                Logger.Error(ex, "");
            }
        }

        #endregion

        #region 下载应用
        /// <summary>
        /// 下载应用
        /// </summary>
        /// <param name="app"></param>
        /// <param name="update"></param>
        private void DownloadApp(APP_BASEINFO app, bool update = false)
        {
            try
            {
                // The update argument does not change the download call; it only selects the event
                // name published for KPRJ.
                string filePath = AppDownload.DownLoadApp(app, false);
                if (!GlobalParameters.IsDownloadCompleted)
                {
                    return;
                }


                // A missing file after a completed download ends with a cannot-start message.
                if (File.Exists(filePath))
                {
                    if (app.CODE.ToUpper() == "KPRJ")
                    {
                        // The invoicing package is not run directly; an install or update event is
                        // published for a subscriber to handle.
                        string actionName = update ? "updateKP_Soft" : "installKP_Soft";
                        EventBus.Instance.Publish(new TEventEntity()
                        {
                            ActionName = actionName,
                            Message = "完全安装"
                        }, CallBack);
                    }
                    else
                    {
                        #region 进程处理
                        Process ProInstall = new Process()
                        {
                            EnableRaisingEvents = true,
                            StartInfo =
                            {
                                FileName=filePath,
                                UseShellExecute=false,
                                RedirectStandardOutput=true
                            }
                        };
                        // The Exited handler runs outside the UI thread, so ProInstall_Exited
                        // touches only the registry and the repository.
                        ProInstall.Exited += (s, e) =>//当进程终止后 抛出的事件 事件会在 WaitForExit 方法中接收一个通知 或者设置Process.SynchronizingObject 属性指向 Form 窗口。在 Forms 事件处理程序中直接更改用户界面上的元素是不安全的
                        {
                            ProInstall_Exited(s, e, app);
                        };
                        ProInstall.Start();
                        // Blocks the calling thread, the UI thread when reached from a click,
                        // until the installer exits.
                        ProInstall.WaitForExit(); //表示程序会等到进程中止才会继续执行。 
                        ProInstall.Close();
                        #endregion 进程处理
                    }
                }
                else
                {
                    MessageBox.Show("未检测到启动文件，无法启动" + app.NAME + "！");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "");
                // Any download or installer error is logged and reported with the app name.
                MessageBox.Show(app.NAME+"下载失败");
            }
        }

        /// <summary>
        ///    完整安装税控盘  此事件在另一个线程中回发。此时调用在 Windows 窗体中对用户界面上的元素进行更改的方法不太安全。
        /// </summary>
        private void ProInstall_Exited(object sender, EventArgs e, APP_BASEINFO app)
        {
            // The setup record is saved only if the registry value under OPENPATH is now
            // non-empty, which shows the installer finished the install. The value is read from
            // HKLM.
            if (!string.IsNullOrEmpty(RegisterHelper.ReadRegeditKeyValue(app.OPENKEY, app.OPENPATH, "M")))
            {
                new AppSetUpRepository().UpdateAppSetUpInfo(app);
            }
        }

        #endregion

        #region 设置公司信息
        public void SetKpInfo()
        {
            try
            {
                // Disk information arrives as JSON, is logged, and is mapped to JSDiskInfo.
                string rString_ = JSDiskHelper.GetDiskInfo();

                Logger.Info(rString_);

                // A reading counts only when it has a tax number and a machine number of 0 or
                // more; anything else leaves the current customer unchanged.
                JSDiskInfo jsDiskInfo = JsonConvert.DeserializeObject<JSDiskInfo>(rString_);
                //判断当前状态是否正确；
                if (!string.IsNullOrEmpty(jsDiskInfo.TaxNo) && jsDiskInfo.MachineNo >= 0)
                {
                    // Work is done only when the name, tax number or machine number differs from
                    // the globals. For example, the same tax number with machine 1 instead of 0
                    // still counts as a switch.
                    if (!GlobalParameters.CusName.Equals(jsDiskInfo.Name) || !GlobalParameters.TaxNo.Equals(jsDiskInfo.TaxNo) || !GlobalParameters.ExtNo.Equals(jsDiskInfo.MachineNo))
                    {
                        //切换公司时设置部分参数
                        GlobalParameters.TaxNo = jsDiskInfo.TaxNo;
                        GlobalParameters.ExtNo = jsDiskInfo.MachineNo;
                        GlobalParameters.KprjDbFile = KprjHelper.GetKprjDbPath(jsDiskInfo.TaxNo, jsDiskInfo.MachineNo);
                        GlobalParameters.KprjVersion = KprjHelper.GetKprjVersion(jsDiskInfo.TaxNo, jsDiskInfo.MachineNo);
                        GlobalParameters.KprjStartFile = KprjHelper.GetKprjStartFile();


                        //设置当前税盘下的客户信息
                        var custom = GetCurrentCustom();

                        // A name from the local customer record wins over the name reported by the
                        // disk.
                        if (custom != null)
                        {
                            GlobalParameters.CusName = custom.CUSNAME;
                        }
                        else
                        {
                            GlobalParameters.CusName = jsDiskInfo.Name;
                        }

                        // changecusName reaches HandleEvent, where onChangeCusName relinks the
                        // socket with the new tax number.
                        EventBus.Instance.Publish(new TEventEntity()
                        {
                            ActionName = "changecusName",
                            Message = "11111"
                        }, CallBack);

                        GlobalParameters.KprjDbFile = KprjHelper.GetKprjDbPath(GlobalParameters.TaxNo, GlobalParameters.ExtNo);
                        // These events tell other subscribed forms to reload their data for the
                        // new customer.
                        EventBus.Instance.Publish(new TEventEntity()
                        {
                            ActionName = "daterefresh",
                            Message = ""
                        }, CallBack);

                        EventBus.Instance.Publish(new TEventEntity()
                        {
                            ActionName = "setformdata",
                            Message = ""
                        }, CallBack);

                        EventBus.Instance.Publish(new TEventEntity()
                        {
                            ActionName = "devicedetailfrmreloadata",
                            Message = ""
                        }, CallBack);

                        EventBus.Instance.Publish(new TEventEntity()
                        {
                            ActionName = "declarestatefrmreloadata",
                            Message = ""
                        }, CallBack);

                        // Runs last, after CusName is set above; a null custom makes SetCustomInfo
                        // download or create the record before the globals are filled.
                        SetCustomInfo(custom);
                    }


                }

            }
            catch (Exception ex)
            {
                // The usual failure here is disk or invoicing-software information that cannot be
                // read; it is logged without interrupting the caller.
                Logger.Error("设置开票软件信息时出错：请检查本机是否已安装开票软件！" + ex.Message);
            }
        }
        #endregion

        #region 设置登录方式方法
        /// <summary>
        /// 获取当前税号对应的客户信息
        /// </summary>
        /// <returns></returns>
        public static PLATFORM_CUSTOM GetCurrentCustom()
        {
            try
            {
                PlatformCustomRepository repository = new PlatformCustomRepository();

                // Returns the first local record whose TAXNO equals the current tax number; no
                // match or any repository error gives null.
                var customs = repository.Get(o => o.TAXNO == GlobalParameters.TaxNo);

                if (customs.Count > 0)
                {
                    return customs[0];
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// 保存或更新客户信息
        /// </summary>
        /// <param name="custom"></param>
        public static void SetCustomInfo(PLATFORM_CUSTOM custom)
        {
            try
            {
                PlatformCustomRepository repository = new PlatformCustomRepository();

                #region 保存或更新客户信息
                // A missing record is first downloaded from the platform. Only if that fails is a
                // minimal record inserted with customer type 0, period type 0 and login way "M",
                // then read back.
                if (custom == null)//数据库没有此客户信息
                {
                    if (!EnterpriseAccountHelper.DownloadCustomInfo(new GetCustomerParams()))//获取客户信息失败
                    {
                        custom = new PLATFORM_CUSTOM
                        {
                            CUSNAME = GlobalParameters.CusName,
                            TAXNO = GlobalParameters.TaxNo,
                            EXTNO = GlobalParameters.ExtNo,
                            CUSTYPE = 0,
                            PERIODTYPE=0,
                            DEFLOGINWAY="M"
                        };
                        if (!repository.Insert(custom))
                        {
                            Logger.Info("保存当前登录客户信息失败！");
                        }
                        else
                        {
                            Logger.Info("保存当前登录客户信息成功！");
                            custom = GetCurrentCustom();
                        }
                    }
                    else
                    {
                        // A successful download is expected to have stored the record locally, so
                        // it is read back by tax number.
                        custom = GetCurrentCustom();
                    }
                }
                else if (!GlobalParameters.CusName.Equals(custom.CUSNAME) && !"测试企业".Equals(GlobalParameters.CusName))
                {
                    custom = new PLATFORM_CUSTOM
                    {
                        ID = custom.ID,
                        CUSNAME = GlobalParameters.CusName,
                        TAXNO = GlobalParameters.TaxNo,
                        EXTNO = GlobalParameters.ExtNo,
                        CUSTYPE = 0,
                        PERIODTYPE = 0
                    };
                    if (!repository.Update(custom))
                    {
                        Logger.Info("更新当前登录客户信息失败！");
                    }
                    else
                    {
                        Logger.Info("更新当前登录客户信息成功！");
                        custom = GetCurrentCustom();
                    }
                }
                #endregion

                #region 同步客户信息到本地数据库
                //客户id  客户登录密码 客户证书密码 客户类型
                //申报周期 默认登录方式 平台-经办人登录密码 平台-经办人登录 账号 

                GlobalParameters.CusID = custom.ID;
                // From here the record's values become the global session settings that the launch
                // checks in SubBtnItemClick rely on.
                GlobalParameters.CusName = custom.CUSNAME;
                GlobalParameters.LoginPwd = custom.LOGINPWD;
                GlobalParameters.CerPwd = custom.CERPWD;
                // Defaults for empty fields: customer type 0, login way "Z", period type 0 and
                // disk type 1.
                GlobalParameters.CusType = (CUSTYPE)(custom.CUSTYPE.HasValue ? custom.CUSTYPE.Value : 0);
                GlobalParameters.Method = string.IsNullOrEmpty(custom.DEFLOGINWAY) ? "Z" : custom.DEFLOGINWAY;
                GlobalParameters.PeriodType = (PERIODTYPE)(custom.PERIODTYPE.HasValue ? custom.PERIODTYPE.Value : 0);
                GlobalParameters.PerLoginName = custom.PERLOGINNAME;
                GlobalParameters.PerLoginPwd = custom.PERLOGINPWD;
                GlobalParameters.DiscType = (DISCTYPE)(custom.DISCTYPE.HasValue ? custom.DISCTYPE.Value : 1);
                GlobalParameters.SZSF = custom.SZSF;
                GlobalParameters.SZCS = custom.SZCS;
                GlobalParameters.SZQY = custom.SZQY;
                GlobalParameters.JBR = custom.JBR;
                GlobalParameters.JBRSFZH = custom.JBRSFZH;
                #endregion
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        #region 备份自动化方法
        /// <summary>
        /// 备份客户编码信息
        /// </summary>
        /// <returns></returns>
        private void BackupCustomData()
        {
            try
            {
                DataBackupRepository backupRepository = new DataBackupRepository();
                // Runs at most once per calendar month: any backup row of this type created on or
                // after the 1st of the current month skips the run. On the 20th, a row from the
                // 3rd blocks it.
                if (backupRepository.Get(o => o.TYPE == (int)DataBackupType.客户编码备份 && o.CREATETIME >= DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"))).Count() == 0)
                {
                    int r = 0;
                    // Only a NoError result is recorded as a backup row, so a failed backup is
                    // tried again the next time this runs.
                    if (DataBackup.DoDataBackup(GlobalParameters.TaxNo, GlobalParameters.ExtNo.ToString(), (int)DataBackupType.客户编码备份, "月初自动备份", "saveUploadKprjKhxx", out r) == DataBackupResult.NoError)
                    {
                        var backup = new DATA_BACKUP();
                        backup.ID = Guid.NewGuid().ToString();
                        backup.TYPE = (int)DataBackupType.客户编码备份;
                        backup.MACHINENO = GlobalParameters.MachineCode;
                        backup.TAXNO = GlobalParameters.TaxNo;
                        backup.EXTNO = GlobalParameters.ExtNo;
                        backup.MEMO = "月初自动备份";
                        backup.CREATETIME = DateTime.Now;

                        // If writing the record fails after a successful backup, no row exists,
                        // and the next check in the same month runs the backup again.
                        try
                        {
                            backupRepository.Insert(backup);

                        }
                        catch (Exception ex)
                        {
                            Logger.Error("记录本地客户编码同步信息出错：" + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("月初备份客户编码时出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 备份商品编码信息
        /// </summary>
        private void BackupGoodsData()
        {
            try
            {
                //商品信息编码备份
                DataBackupRepository backupRepository = new DataBackupRepository();
                // Same monthly rule as the customer backup, but for goods codes and with its own
                // backup type.
                if (backupRepository.Get(o => o.TYPE == (int)DataBackupType.商品编码备份 && o.CREATETIME >= DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"))).Count() == 0)
                {

                    int r;
                    //备份本地数据库中的商品信息数据
                    if (DataBackup.DoDataBackup(GlobalParameters.TaxNo, GlobalParameters.ExtNo.ToString(), (int)DataBackupType.商品编码备份, "月初自动备份", "saveUploadKprjSpxx", out r) == DataBackupResult.NoError)
                    {
                        var backup = new DATA_BACKUP();
                        backup.ID = Guid.NewGuid().ToString();
                        backup.TYPE = (int)DataBackupType.商品编码备份;
                        backup.MACHINENO = GlobalParameters.MachineCode;
                        backup.TAXNO = GlobalParameters.TaxNo;
                        backup.EXTNO = GlobalParameters.ExtNo;
                        backup.MEMO = "月初自动备份";
                        backup.CREATETIME = DateTime.Now;

                        try
                        {
                            backupRepository.Insert(backup);

                        }
                        catch (Exception ex)
                        {
                            Logger.Error("记录本地商品编码同步信息出错：" + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("月初备份商品编码时出错：" + ex.Message);
            }
        }
        #endregion

        #endregion

        #region 根据程序集名及类名加载窗体
        /// <summary>
        /// 根据程序集名及类名加载窗体
        /// </summary>
        /// <param name="app"></param>
        private void LoadFrmFromDll(APP_BASEINFO app)
        {
            try
            {
                List<object> paramterlist = new List<object>();
                // OPENKEY is the assembly file name and OPENPROGRAM is the form type name,
                // optionally followed by '?' and constructor arguments.
                string assembly = app.OPENKEY;
                string formName = app.OPENPROGRAM.Contains("?") ? app.OPENPROGRAM.Split('?')[0] : app.OPENPROGRAM;
                //判断是项目dll还是插件引用dll
                assembly = AppDomain.CurrentDomain.BaseDirectory + app.OPENPATH + "\\" + assembly;

                #region 自动升级或下载插件
                // Paths containing this marker skip both the download of a missing file and the
                // update check.
                if (!assembly.Contains("DRALEMEX"))
                {
                    if (!File.Exists(assembly))
                    {
                        // A missing plugin is downloaded, and the returned file path replaces the
                        // built path.
                        assembly = AppDownload.DownLoadApp(app, false);
                        if (!GlobalParameters.IsDownloadCompleted)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (new AppSetUpRepository().CompareAppVersionForUpdate(app))
                        {
                            assembly = AppDownload.DownLoadApp(app, true);
                            if (!GlobalParameters.IsDownloadCompleted)
                            {
                                return;
                            }
                        }
                    }
                }

                // Nothing is loaded when a download returned no path or no form name is
                // configured.
                if (String.IsNullOrEmpty(assembly) || String.IsNullOrEmpty(formName))
                {
                    return;
                }
                #endregion

                // Removes the extension after the last '.' so that ".dll" can be added back once:
                // "Plugins\Tax.dll" becomes "Plugins\Tax" and is loaded as "Plugins\Tax.dll".
                if (assembly.ToLower().Contains(".dll"))
                {
                    assembly = assembly.Substring(0, assembly.LastIndexOf('.'));
                }
                // The form runs on its own thread, so its modal ShowDialog loop does not block the
                // home page.
                Thread td = new Thread(() =>
                {
                    try
                    {
                        Type type = Assembly.LoadFrom(assembly + ".dll").GetType(formName, false);
                        if (type == null)
                        {
                            MessageBox.Show("未能加载" + assembly);
                            return;
                        }
                        if (app.OPENPROGRAM.Contains("?"))
                        {
                            // Arguments in braces become the raw GlobalParameters property values,
                            // and the others stay strings. They are passed to the constructor in
                            // order, so the form needs a constructor matching that count and those
                            // types.
                            string[] paramters = app.OPENPROGRAM.Split('?')[1].Split('&');//此处实现传递参数
                            foreach (string para in paramters)
                            {
                                if (Regex.IsMatch(para, @"\{.*\}"))//属性参数
                                {
                                    string key = para.Replace("{", "").Replace("}", "");
                                    object obj2 = System.Reflection.Assembly.LoadFile(AppDomain.CurrentDomain.BaseDirectory + "FiscalTax.Application.dll").CreateInstance("FiscalTax.Application.DTO.GlobalParameters", false);
                                    object value = obj2.GetType().GetProperty(key).GetValue(obj2, null);
                                    paramterlist.Add(value);
                                }
                                else//字符串参数
                                {
                                    paramterlist.Add(para);
                                }
                            }
                        }

                        //2、获得类的方法
                        MethodInfo method = type.GetMethod("ShowDialog", new Type[] { });
                        //3、创建对象
                        object obj = Activator.CreateInstance(type, paramterlist.ToArray());
                        // ShowDialog is looked up with no parameters, so it is invoked with an
                        // empty argument array.
                        object[] arguments = new object[] { };
                        //4、调用方法
                        method.Invoke(obj, arguments);

                        // Runs only after the dialog has closed, because Invoke of ShowDialog
                        // blocks this thread until then.
                        new AppSetUpRepository().UpdateAppSetUpInfo(app);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                });


                // A background thread does not keep the process alive after the main window exits;
                // STA is the threading model Windows Forms dialogs expect.
                td.IsBackground = true;
                td.SetApartmentState(ApartmentState.STA);
                td.Start();

            }
            catch (Exception ex)
            {
                Logger.Error(ex, "");
            }
        }
        #endregion

        /// <summary>
        /// 运行指定应用程序
        /// </summary>
        /// <param name="app"></param>
        /// <param name="relativePath"></param>
        private void RunLocalExeApp(APP_BASEINFO app, string relativePath)
        {
            try
            {
                string runPath = relativePath;
                // For this code, an already running invoicing window is brought to the front and
                // nothing new starts. Otherwise OPENPROGRAM is run from the folder of the registry
                // path: "C:\Soft\fwkp.exe" gives "C:\Soft\" + OPENPROGRAM.
                if (app.CODE.ToUpper() == "KPRJ_HXKPRJ")
                {
                    //查找开票窗口
                    bool appExits = ProcessHelper.SwitchToThisWindowByName(GlobalParameters.KPRJProcessName);
                    if (appExits)
                    {
                        return;
                    }
                    runPath = relativePath.Substring(0, relativePath.LastIndexOf("\\")) + "\\" + app.OPENPROGRAM;
                }
                else
                {
                    // A registry value that does not end in .exe is treated as a folder, and the
                    // program name is appended to it.
                    if (!relativePath.EndsWith(".exe") && !relativePath.EndsWith(".EXE"))
                    {
                        runPath = relativePath + "\\" + app.OPENPROGRAM;
                    }
                }

                if (File.Exists(runPath.Contains("?") ? runPath.Split('?')[0] : runPath))
                {
                    List<string> paramterlist = new List<string>();
                    if (app.OPENPROGRAM.Contains("?"))
                    {
                        // Placeholders are resolved as in RunLocalApp, except that blank values
                        // are also quoted and a null value becomes a quoted empty argument, so its
                        // position in the list is kept.
                        string[] paramters = app.OPENPROGRAM.Split('?')[1].Split('&');
                        foreach (string para in paramters)
                        {
                            string newpara = para;
                            if (para.Contains("{"))
                            {
                                string key = para.Replace("{", "").Replace("}", "");
                                object obj2 = System.Reflection.Assembly.LoadFile(AppDomain.CurrentDomain.BaseDirectory + "FiscalTax.Application.dll").CreateInstance("FiscalTax.Application.DTO.GlobalParameters", false);
                                object value = obj2.GetType().GetProperty(key).GetValue(obj2, null);
                                if (value != null)
                                {
                                    newpara = value.ToString();
                                    if (newpara.Contains(" ") || string.IsNullOrEmpty(newpara.Trim()))
                                    {
                                        newpara = "\"" + newpara + "\"";
                                    }
                                }
                                else
                                {
                                    newpara = "\"\"";
                                }
                            }

                            paramterlist.Add(newpara);
                        }
                    }

                    Process process = new Process();
                    process.StartInfo.FileName = runPath.Contains("?") ? runPath.Split('?')[0] : runPath;
                    if (paramterlist.Count > 0)
                    {

                        process.StartInfo.Arguments = string.Join(" ", paramterlist);
                    }

                    int indexNum = process.StartInfo.FileName.LastIndexOf("\\");

                    // The working directory is the folder of the executable with its trailing
                    // backslash: "C:\Soft\a.exe" gives "C:\Soft\".
                    process.StartInfo.WorkingDirectory = process.StartInfo.FileName.Substring(0, indexNum + 1);
                    //进程开始
                    process.Start();

                    #region 备份客户编码和商品编码
                    //开票软件启动后，备份客户编码和商品编码
                    if (app.OPENPATH.Contains(@"App Paths\fwkp.exe")
                        || app.OPENPATH.Contains(@"App Paths\极速开票.exe"))
                    {
                        if (indexRightFrm != null && frmSaleInvoice != null)
                        {
                            Task.Factory.StartNew(() =>
                            {
                                BackupCustomData();
                                BackupGoodsData();
                            });
                        }
                    }
                    #endregion

                }
                else
                {
                    // A missing executable leads to a download for a first install, without the
                    // update flag.
                    DownloadApp(app);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "");
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        public void DownLoadFile(APP_BASEINFO app)
        {
            try
            {
                FolderBrowserDialog fd = new FolderBrowserDialog();
                fd.Description = "请选择下载路径";
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    // The saved name is the app name plus a yyyyMMddHHmmss stamp and ".zip", for
                    // example "Tool_<stamp>.zip" in the chosen folder.
                    string filename = app.NAME + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                    DownLoadFrm downLoadFrm = new DownLoadFrm(app.DOWNLOADURL, filename + ".zip", app.NAME + "下载完成", app.NAME + "下载中...", fd.SelectedPath + "\\");
                    // The download form does the transfer; only an OK result shows the completion
                    // message.
                    if (downLoadFrm.ShowDialog() == DialogResult.OK)
                    {
                        MessageBox.Show(app.NAME + "下载完成！", "提示");
                    }
                }
            }
            catch (Exception ex)
            {
                //下载出错
                Logger.Error(app.NAME+"下载异常", ex);
                MessageBox.Show(app.NAME + "下载失败！", "提示");
            }
        }
        #endregion ******产品功能逻辑方法******

        private void MyIndexFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops watching USB events when the form closes.
            ezUSB.RemoveUSBEventWatcher();
        }


        private void panel_top_Paint(object sender, PaintEventArgs e)
        {

        }



        private void labelHotInfo_Click(object sender, EventArgs e)
        {
            // An empty Tag means no headline has been loaded yet, so the click does nothing.
            if (labelHotInfo.Tag == null)
                return;
            // A customer message (tag "cusInfo") restores the server headline and opens the
            // personal centre instead of a notice page.
            if (labelHotInfo.Tag.ToString().Trim().Equals("cusInfo"))
            {
                LoadHotMsg();
                EventBus.Instance.Publish(new TEventEntity()
                {
                    ActionName = "showPersonalCenter",
                    Message = ""
                }, CallBack);
                return;
            }
            try
            {
                // The detail request is signed like the list request, with the notice id from Tag,
                // the action name getNotifyDetail and a new timestamp.
                long timestamp = DataTimeHelper.GetTimeStamp();
                var rp = new
                {
                    id = labelHotInfo.Tag.ToString(),
                    timestamp = timestamp,
                    sign = UserMd5.Encrypt(string.Format("{0}|{1}|" + "getNotifyDetail" + "|" + "YOUR_SIGN_SECRET", labelHotInfo.Tag.ToString(), timestamp))
                };
                // Runs on the UI thread, so the form waits for the reply before the detail window
                // opens.
                string requestResult = HttpHelper.Post("getNotifyDetail", JSONhelper.ToJson(rp));
                JsonUrl mapper = JSONhelper.ConvertToObject<JsonUrl>(requestResult);
                // As with the list request, code 0 means failure, and a network-error message is
                // shown.
                if (mapper.code == 0)
                {
                    MessageBox.Show("网络请求错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //Windows窗体跳转到网页
                MiniblinkFrm mbf = new MiniblinkFrm(mapper.content_url, "资讯浏览器");
                // The notice page opens modally in a browser form on the returned content_url.
                mbf.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Error("热点资讯，获取请求详情时出现错误" + ex);
            }
        }

        #region 设置常用功能界面
        [JSFunctin]
        public void OpenOftenFunction()
        {
            try
            {
                // The cover is shown before the settings form; Frm_CloseFrm publishes hideCover
                // when that form closes.
                EventBus.Instance.Publish(new TEventEntity()
                {
                    ActionName = "showCover",
                    Message = ""
                }, CallBack);
                Control c = Control.FromHandle(GlobalParameters.SuperWinHandle);
                FunctionAddFrm frm = new FunctionAddFrm();
                frm.ShowInTaskbar = false;
                frm.CloseFrm += Frm_CloseFrm;
                // When a cover form exists it owns the settings form, so the settings stay above
                // the cover.
                if (GlobalParameters.CoverForm != null)
                {
                    frm.Show(GlobalParameters.CoverForm);
                }
                else
                {
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("打开常用功能设置时出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 关闭常用功能设置后的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_CloseFrm(object sender, EventArgs e)
        {
            try
            {
                EventBus.Instance.Publish(new TEventEntity()
                {
                    ActionName = "hideCover",
                    Message = ""
                }, CallBack);
                Form f = sender as Form;
                // Only an OK close rebuilds the buttons; other results just remove the cover.
                if (f != null && f.DialogResult == DialogResult.OK)
                {
                    // The apps are read again and btnJson is rebuilt before the page reloads, so
                    // the ready callback pushes the new tree.
                    hotBtns = new AppBaseRepository().GetApps();
                    var btntypes = getAppTypes(hotBtns);
                    dynamic btns = BuildBtnsItems(btntypes, hotBtns, "0");
                    btnJson = JSONhelper.ToJson(btns);
                    mb.Url = AppDomain.CurrentDomain.BaseDirectory + "Modules\\MyIndex\\html\\index.html"; ;
                    mb.Focus();
                    // Removing the handler before adding it again leaves exactly one subscription,
                    // so showItems runs once per page load.
                    mb.DocumentReadyCallback -= Mb_DocumentReadyCallback;
                    mb.DocumentReadyCallback += Mb_DocumentReadyCallback;
                }
            }
            catch (Exception ex)
            {
                Logger.Error("关闭常用功能设置后出错：" + ex.Message);
            }



        }



        #endregion


        #region 构建
        /// <summary>
        /// 发票抬头打开
        /// </summary>
        private void openMonitorPragma()
        {
            // Runs on a pool thread, so searching processes and starting the helper do not delay
            // the click.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    string url1 = AppDomain.CurrentDomain.BaseDirectory + @"//Modules//FPTT//InvoiceTitle.exe";
                    Logger.Info(url1);
                    if (System.IO.File.Exists(url1))
                    {
                        bool falg1 = false;
                        // The helper is started only if no process named InvoiceTitle is already
                        // running.
                        foreach (Process p in Process.GetProcesses())
                        {
                            if (p.ProcessName == "InvoiceTitle")
                            {
                                falg1 = true;
                                break;
                            }
                        }
                        if (!falg1 && System.IO.File.Exists(url1))
                        {
                            Logger.Info("启动进程");
                            Process process = new Process();
                            process.StartInfo.FileName = url1;
                            // The helper receives the user id, tax number and machine number as
                            // space-separated arguments.
                            process.StartInfo.Arguments = GlobalParameters.userId + " " + GlobalParameters.TaxNo + " " + GlobalParameters.ExtNo;
                            process.StartInfo.UseShellExecute = false;
                            process.StartInfo.RedirectStandardOutput = true;
                            //进程开始
                            process.Start();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("发票抬头打开异常", ex.Message);
                }
            });
        }
        #endregion

        #region Web socket相关方法
        /// <summary>
        /// Tracks whether the page reported a live socket link; written by the two socket callbacks
        /// and read by onChangeCusName.
        /// </summary>
        private bool isConnect = false;

        private void BuildSocketLink()
        {
            string sockeUrl = ConfigHelper.getOriginalValueByIni("sockeUrl");
            string nonce_str = "cusMsgLink";
            string ttime = DataTimeHelper.GetTimeStamp() + "";
            // The handshake signature is the hex HMAC-SHA256, under a fixed secret, of
            // "handshake|phone|taxno|timestamp|nonce". For phone P, tax T and timestamp 1000 the
            // signed text is "handshake|P|T|1000|cusMsgLink".
            string sign = sha256Encrypt("handshake|" + GlobalParameters.user.PHONE + "|" + GlobalParameters.TaxNo + "|" + ttime + "|" + nonce_str, "YOUR_SIGN_SECRET");

            // The query carries the same timestamp, phone, tax number and nonce that were signed,
            // so the server can rebuild the signed text.
            string urlOnCall = sockeUrl + "?timestamp=" + ttime + "&sign=" + sign + "&regphone=" + GlobalParameters.user.PHONE + "&taxcode=" + GlobalParameters.TaxNo + "&noncestr=" + nonce_str;

            // The URL is placed inside single quotes as the argument of the page function
            // initSpeech, which opens the link.
            string bulidLinkCallFun = "initSpeech('" + urlOnCall + "')";

            mb.InvokeJSW(bulidLinkCallFun);
            mb.Focus();
        }

        private void reBuildSocketLink()
        {
            // Sends the new and previous phone and tax number as one JSON string to the page
            // function broadcastMsg, instead of opening a second link.
            string broadCallFun = JsonConvert.SerializeObject(new
            {
                regPhone = GlobalParameters.user.PHONE,
                taxno = GlobalParameters.TaxNo,
                oldRegPhone = connectPhone,
                oldTaxno = connectTax
            });
            string toSendMsg = "broadcastMsg('" + broadCallFun + "')";
            mb.InvokeJSW(toSendMsg);
            mb.Focus();
        }
        private void destorySocketLink()
        {

        }


        private string sha256Encrypt(string data, string secret)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            // Both the secret and the message are encoded as UTF-8 before hashing.
            byte[] keyByte = encoding.GetBytes(secret);
            byte[] messageBytes = encoding.GetBytes(data);
            using (var hmacsha256 = new HMACSHA256(keyByte))
            {
                byte[] hashmessage = hmacsha256.ComputeHash(messageBytes);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hashmessage.Length; i++)
                {
                    // Each byte is written as two lower-case hex digits, so the 32-byte HMAC gives
                    // a 64-character string.
                    sb.Append(hashmessage[i].ToString("x2"));
                }
                return sb.ToString();
            }
        }
        #endregion

        #region 设置首页的按钮js
        /// <summary>
        /// 获取分类
        /// </summary>
        /// <param name="btns"></param>
        /// <returns></returns>
        private List<AppTypeDto> getAppTypes(List<AppDto> btns)
        {
            // Sorts by APPTYPE and makes one entry per type, using the type as text for the id and
            // the first item's type name; APPTYPE 3, 1, 3 gives entries "1" and "3". Each list
            // starts empty and is filled by BuildBtnsItems.
            var types = btns.OrderBy(n => n.APPTYPE).GroupBy(n => n.APPTYPE).Select(n1 => new AppTypeDto
            {
                id = n1.FirstOrDefault().APPTYPE.ToString(),
                name = n1.FirstOrDefault().APPTYPENAME,
                list = new List<AppMenuDto>()
            }).ToList();
            return types;

        }

        /// <summary>
        /// 菜单组装
        /// </summary>
        /// <param name="types"></param>
        /// <param name="btns"></param>
        /// <param name="pid"></param>
        /// <returns></returns>
        private object BuildBtnsItems(List<AppTypeDto> types, List<AppDto> btns, string pid)
        {
            // A null type list is returned as null; otherwise each type's list is filled with its
            // root items, whose parent id is pid.
            if (types != null)
                types.ForEach(t =>
                {
                    t.list = BuildBtnsItems(t.id, btns, pid);
                });
            return types;
        }

        /// <summary>
        /// 菜单组装
        /// </summary>
        /// <param name="btns"></param>
        /// <param name="pid"></param>
        /// <returns></returns>
        private List<AppMenuDto> BuildBtnsItems(string apptype, List<AppDto> btns, string pid)
        {
            // Keeps visible, non-deleted items of the given type whose PID equals pid, and
            // recurses with each item's ID as the new parent. Item A (ID "10", PID "0") and item B
            // (PID "10") give A with children [B]; codes are upper-cased for the page.
            return btns.Where(n => n.PID == pid && n.ISVISIBLE == 1 && n.ISDELETED == 0 && n.APPTYPE.ToString() == apptype).Select(n => new AppMenuDto
            {
                id = n.ID,
                name = n.NAME,
                icon = n.ICON,
                code = n.CODE.ToUpper(),
                title = n.CONTENT,
                children = BuildBtnsItems(apptype, btns, n.ID)
            }).ToList();
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose(), not from the
            // finalizer; the base class releases the window itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        public void InitializeComponent()
        {
            this.panelmain = new System.Windows.Forms.Panel();
            this.panel_left = new System.Windows.Forms.Panel();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.panelright = new System.Windows.Forms.Panel();
            this.panel_rightbottom = new CCWin.SkinControl.SkinPanel();
            this.panel_top = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelHotInfo = new System.Windows.Forms.Label();
            this.panelmain.SuspendLayout();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelmain
            // 
            this.panelmain.Controls.Add(this.panel_left);
            this.panelmain.Controls.Add(this.panel_bottom);
            this.panelmain.Controls.Add(this.panelright);
            this.panelmain.Controls.Add(this.panel_rightbottom);
            this.panelmain.Controls.Add(this.panel_top);
            this.panelmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelmain.Location = new System.Drawing.Point(0, 0);
            this.panelmain.Name = "panelmain";
            this.panelmain.Size = new System.Drawing.Size(1124, 546);
            this.panelmain.TabIndex = 3;
            // 
            // panel_left
            // 
            this.panel_left.BackColor = System.Drawing.Color.White;
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_left.Location = new System.Drawing.Point(0, 30);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(748, 394);
            this.panel_left.TabIndex = 2;
            // 
            // panel_bottom
            // 
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 424);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(748, 122);
            this.panel_bottom.TabIndex = 2;
            // 
            // panelright
            // 
            this.panelright.BackColor = System.Drawing.SystemColors.Control;
            this.panelright.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelright.Location = new System.Drawing.Point(748, 30);
            this.panelright.Name = "panelright";
            this.panelright.Padding = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.panelright.Size = new System.Drawing.Size(16, 516);
            this.panelright.TabIndex = 1;
            // 
            // panel_rightbottom
            // 
            this.panel_rightbottom.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.panel_rightbottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_rightbottom.ControlState = CCWin.SkinClass.ControlState.Focused;
            this.panel_rightbottom.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_rightbottom.DownBack = null;
            this.panel_rightbottom.Location = new System.Drawing.Point(764, 30);
            this.panel_rightbottom.MouseBack = null;
            this.panel_rightbottom.Name = "panel_rightbottom";
            this.panel_rightbottom.NormlBack = null;
            this.panel_rightbottom.Size = new System.Drawing.Size(360, 516);
            this.panel_rightbottom.TabIndex = 0;
            // 
            // panel_top
            // 
            this.panel_top.BackColor = System.Drawing.SystemColors.Control;
            this.panel_top.Controls.Add(this.pictureBox1);
            this.panel_top.Controls.Add(this.labelHotInfo);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1124, 30);
            this.panel_top.TabIndex = 1;
            this.panel_top.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_top_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FiscalTax.MyIndex.Properties.Resources.热点;
            this.pictureBox1.Location = new System.Drawing.Point(18, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 12);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // labelHotInfo
            // 
            this.labelHotInfo.AutoSize = true;
            this.labelHotInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHotInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelHotInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.labelHotInfo.Location = new System.Drawing.Point(48, 6);
            this.labelHotInfo.Name = "labelHotInfo";
            this.labelHotInfo.Size = new System.Drawing.Size(18, 17);
            this.labelHotInfo.TabIndex = 2;
            this.labelHotInfo.Text = "--";
            this.labelHotInfo.Click += new System.EventHandler(this.labelHotInfo_Click);
            // 
            // MyIndexFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1124, 546);
            this.Controls.Add(this.panelmain);
            this.Name = "MyIndexFrm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MyIndexFrm_FormClosed);
            this.panelmain.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
