/*
 * Runs a one-click repair of invoicing-software components from a check list of nine rows that the
 * header item manages. The repair button starts an STA thread that resets every row's status,
 * calls RepairItem on each checked row in list order and then inserts a timestamped repair record
 * through the repository. Each row's repairFun handler posts a click event on a pool task and
 * calls one install-or-check helper. The upgrade and full-install buttons run on background
 * threads and restart the application afterwards. Event-bus messages can trigger those installs,
 * show or hide the full-install button, or refresh the displayed version, and the flag field keeps
 * two repair runs from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Threading;
using Fiscal.Repair.RepairKits;
using Fiscal.Repair.Properties;
using System.Windows.Forms;
using FiscalTax.Infrastructure.EventBus;
using FiscalTax.Application.Repository;
using FiscalTax.Framework;
using FiscalTax.Application.Enties;
using System.Threading.Tasks;
using FiscalTax.Application;
using FiscalTax.Application.DTO;
using FiscalTax.Controls;

namespace Fiscal.Repair.Repairs
{
    public partial class RepairInvoiceSoftwareFrm : BaseForm
    {   
        /// <summary>
        /// Read on Load for the last repair date, and written by the repair thread after each run.
        /// </summary>
        PlatformRepairRepository repository = null;
        /// <summary>
        /// Replaced by a new record on every completed repair run.
        /// </summary>
        PLATFORM_REPAIR repairInfo;
        /// <summary>
        /// Created in the constructor and used by the upgrade install, the full install and the
        /// font-library repair.
        /// </summary>
        OneKeyRepairHelper repairHelper;
        public RepairInvoiceSoftwareFrm()
        {   
            InitializeComponent();
            detectDateLbl.Text = string.Empty;

            // Registers this form so that HandleEvent receives TEventEntity messages from the bus.
            EventBus.Instance.Subscribe<TEventEntity>(this);

            // The order of this list is the order in which rows are reset and repaired; it matches
            // their top-to-bottom Location.Y on screen (239, 270, 299 … 478). simpleListItem1 to
            // simpleListItem5 are left out, so they take no part in checking or repair.
            var listItems = new List<SimpleListItem>() 
            {
                    this.simpleListItem6,this.simpleListItem7,this.simpleListItem8,
                    this.simpleListItem9,this.simpleListItem12,this.simpleListItem13,
                    this.simpleListItem14,this.simpleListItem11,this.simpleListItem10 
                
            };


            // setHeaderState, setItemState and the repair thread all read this list, so it must be
            // assigned before Load runs.
            this.listHeaderItem1.ManageListItems = listItems;

            try
            {
                repository = new PlatformRepairRepository();

                // ExtNo is passed here as a string; getKprjVersion uses it as an int.
                repairHelper = new OneKeyRepairHelper(GlobalParameters.TaxNo, GlobalParameters.ExtNo.ToString());

                repairHelper.displayResult = displayDetectOrRepairResult;

                // Reading Handle creates the window handle now, before the form is shown, and
                // gives the helper that handle.
                repairHelper.ForgroundWinHandle = this.Handle;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Event Handler
        /// <summary>
        /// Dispatches on ActionName. The install cases reuse the click handlers with null sender
        /// and args; those handlers do not read either argument.
        /// </summary>
        public override void HandleEvent(TEventEntity entity)
        {
            switch (entity.ActionName)
            {
                case "installKP_Soft":
                    fullInstallBtn_Click(null,null);
                    break;
                case "updateKP_Soft":
                    upgradeInstallBtn_Click(null,null);
                    break;
                // Only a visible form toggles the full-install button.
                case "F11cmd":
                    if (this.Visible)
                        ProcessCmd();
                    break;
                case "changecusName":
                    getKprjVersion();
                    break;
                case "changeItem":
                    entity.Message.Equals("Repair");
                    break;
                default:
                    break;
            }
        }

        private void RepairInvoiceSoftwareFrm_Load(object sender, EventArgs e)
        {   
            // Returned as a string; if it is null or empty the label stays blank, as the
            // constructor cleared it.
            var lastrepairDate = this.repository.GetLastRepairDate();

            if (!string.IsNullOrEmpty(lastrepairDate))
            {
                detectDateLbl.Text = lastrepairDate;
            }

            //开票软件升级
            this.fullInstallBtn.Visible = false;
            // 312 lets the upgrade button, which starts at x 700, end at 1012. That is where the
            // hidden full-install button ends (862 + 150), so the single button fills both slots.
            this.upgradeInstallBtn.Width = 312;
            this.getKprjVersion();
            this.setItemState();
        }
        #endregion
        #region

        /// <summary>
        /// The repair thread calls this, so the image change goes through Invoke, which blocks
        /// until the UI thread has set it.
        /// </summary>
        private void changePictureBoxImg(System.Drawing.Image toChangeImg)
        {

            if (this.processBallBox.InvokeRequired)
            {
                ChangeImgDelegateType toChangeOperation = changePictureBoxImg;
                this.processBallBox.Invoke(toChangeOperation, new object[] { toChangeImg });
            }
            else
            {
                this.processBallBox.Image = toChangeImg;
            }
        }

        delegate void ChangeImgDelegateType(Image img);

        private void displayDetectOrRepairResult(OneKeyRepairHelper.CheckItem item, OneKeyRepairHelper.DetectResult result)
        {
            // Lets the message loop process pending messages each time the helper reports a
            // result.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs on the STA thread started by oneKeyRepairBtn_Click. The finally block restores the
        /// idle image and sets flag back to true on every exit, including the early return when
        /// nothing is checked. If a row throws, the record insert is skipped, but the finally block
        /// still runs.
        /// </summary>
        private void repairThreadFunc()
        {
            try
            {
                this.setItemState();
                this.flag = false;

                if (this.listHeaderItem1.ManageListItems.Where(item => item.Checked).ToList().Count == 0)
                {
                    MessageBox.Show("请选择需要修复的项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Switches to the busy image; the finally block switches back.
                changePictureBoxImg(Resources.一键修复);

                // The record is inserted only after every checked row has been processed.
                this.OneKeyRepairContext();
                repairInfo = new PLATFORM_REPAIR();
                repairInfo.CREATETIME = DateTime.Now;
                this.repository.Insert(repairInfo);


                
            }
            finally
            {
                changePictureBoxImg(Resources.一键修复_默认);

                this.flag = true;
            }
        }

        public void OneKeyRepairContext()
        {
            // ToList takes a snapshot of the checked rows, so changes to Checked during the repair
            // do not alter this loop. Rows are repaired one after another, in list order.
            foreach (SimpleListItem item in this.listHeaderItem1.ManageListItems.Where(item => item.Checked).ToList())
            {
                item.RepairItem();
            }
        }
        #endregion
        /// <summary>
        /// 显示隐藏cmd
        /// </summary>
        private void ProcessCmd()
        {
            // Switches between the two layouts: full install hidden with upgrade at 312 wide, or
            // both buttons at 150 wide.
            if (this.fullInstallBtn.Visible)
            {
                fullInstallBtn.Visible = false;
                upgradeInstallBtn.Width = 312;
            }
            else
            {
                fullInstallBtn.Visible = true;
                upgradeInstallBtn.Width = 150;
            }
        }

        private void getKprjVersion()
        {
            // A machine number of -1 falls back to ExtNo. For example, 3 is used as is, while -1
            // gives GlobalParameters.ExtNo.
            int jsNo = JSDiskHelper.GetMachineNo() == -1 ? GlobalParameters.ExtNo : JSDiskHelper.GetMachineNo();

            string version = KprjHelper.GetKprjVersion(GlobalParameters.TaxNo, jsNo);
            // A null or empty version is shown as "--".
            if (string.IsNullOrEmpty(version))
            {
                label1.Text = "--";
            }
            else
            {
                label1.Text = version;
            }

            // label1 is AutoSize, so its Width follows the new text. The refresh icon is moved to
            // sit 1 pixel right of the label's end.
            refreshBtn.Location = new Point(label1.Location.X + label1.Width + 1, refreshBtn.Location.Y);
        }

        private void setItemState()
        {
            foreach (var item in listHeaderItem1.ManageListItems)
            {
                // Resets every managed row to NotCheck, whether or not it is checked.
                item.ChangeResultDisplayDelegate(SimpleListItem.ResultType.NotCheck);
            }
        }

        /// <summary>
        /// True means idle. The click handler clears it, and the repair thread's finally block
        /// restores it.
        /// </summary>
        private bool flag = true;

       
       

      
        private void oneKeyRepairBtn_Click(object sender, EventArgs e)
        {
            // Ignores clicks while a run is in progress.
            if (!flag)
                return;
            flag = false;
            try
            {
                
                // The click report runs as a fire-and-forget pool task, so the repair does not
                // wait for it.
                Task.Factory.StartNew(()=> {
                    new TerminalUpload().UploadFuncClickInfo("20001", "yjxf", "一键修复");
                });
                Thread repairThread = new Thread(repairThreadFunc);
                repairThread.SetApartmentState(ApartmentState.STA);
                repairThread.Start();
            }
            catch { flag = true; }


            

        }

       

        /// <summary>
        /// Not guarded by flag, so it can start while a repair run is active.
        /// </summary>
        private void upgradeInstallBtn_Click(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() => {
                new TerminalUpload().UploadFuncClickInfo("20002", "sjaz", "升级安装");
            });
            Thread repairThread = new Thread(() =>
            {

                try
                {

                    Logger.Info("点击【升级安装】按钮");
                    // isFirst is true when the invoicing software is not installed yet.
                    bool isFirst = !KprjHelper.HasInstalledKprj();

                    repairHelper.UpgradeInstall(isFirst);
                    //重启自身并退出
                    ProcessHelper.RestartSystemApplication();
                }
                catch (Exception exc)
                {
                    Logger.Error(exc);
                }
            })
            { IsBackground = true };

            repairThread.SetApartmentState(ApartmentState.STA);
            repairThread.Start();
        }

        /// <summary>
        /// Same flow as the upgrade install, but it calls FullInstall.
        /// </summary>
        private void fullInstallBtn_Click(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() => {
                new TerminalUpload().UploadFuncClickInfo("20003", "wqaz", "完全安装");
            });
            Thread repairThread = new Thread(() =>
            {

                try
                {

                    Logger.Info("点击【完全安装】按钮");

                    bool isFirst = !KprjHelper.HasInstalledKprj(); 

                    repairHelper.FullInstall(isFirst);
                    //重启自身并退出
                    ProcessHelper.RestartSystemApplication();
                }
                catch (Exception exc)
                {
                    Logger.Error(exc);
                }
            })
            { IsBackground = true };

            repairThread.SetApartmentState(ApartmentState.STA);
            repairThread.Start();
        }

        private void btnkp3Download_Click(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() => {
                new TerminalUpload().UploadFuncClickInfo("20004", "kprj3.0Download", "开票软件3.0下载");
            });
            // Runs synchronously on the UI thread.
            Kprj3DownloadAndInstall.CheckAndInstall();
            
        }

        private void refreshBtn_Click(object sender, EventArgs e)
        {
            getKprjVersion();
        }

      
        /// <summary>
        /// 修复电子签章
        /// </summary>
        private void simpleListItem6_repairFun()
        {
            Task.Factory.StartNew(() => {
                new TerminalUpload().UploadFuncClickInfo("20004", "yjxf_dzqzcj", "修复电子签章插件");
            });
            // The path is read on the UI thread through Invoke and stored in label4. The next line
            // reads it back to pass to the installer.
            this.Invoke(new MethodInvoker(() => {
                ESASignHelper.getPath();
                this.label4.Text = ESASignHelper.getPath();
            }));
            string iePath = this.label4.Text;
            ESASignHelper.CheckAndInstallESASign(iePath);
        }

        /// <summary>
        /// 修复综合服务平台证书
        /// </summary>
        private void simpleListItem7_repairFun()
        {
            Task.Factory.StartNew(() => {
                new TerminalUpload().UploadFuncClickInfo("20005", "yjxf_fwptgzs", "修复服务平台根证书");
            });
            PlatformRootCertHelper.CheckAndInstallPlatformRootCert();
        }

        /// <summary>
        /// 修复税务证书客户端
        /// </summary>
        private void simpleListItem8_repairFun()
        {
            Task.Factory.StartNew(() => {
                new TerminalUpload().UploadFuncClickInfo("20006", "yjxf_swzskhd", "修复税务证书客户端");
            });
            SWCertHelper.CheckAndInstallSWCert();
        }
       
        /// <summary>
        /// 修复字体库
        /// </summary>
        private void simpleListItem10_repairFun()
        {
            Task.Factory.StartNew(() => {
                new TerminalUpload().UploadFuncClickInfo("20007", "yjxf_ztk", "修复开票软件字体库");
            });
            // Uses the helper built in the constructor with the tax number and ExtNo.
            repairHelper.InstallAddationalFontLib();
        }
        /// <summary>
        /// 清理开票软件进程
        /// </summary>
        private void simpleListItem11_repairFun()
        {
            Task.Factory.StartNew(() => {
                new TerminalUpload().UploadFuncClickInfo("20008", "yjxf_qlkprj", "清理开票软件进程");
            });
            // Called only when this row is checked during a one-click run, and it runs last but
            // one in list order.
            ClearKprjProcessHleper.ClearKprjProcess();
        }

        /// <summary>
        /// 修复金税盘数字证书驱动
        /// </summary>
        private void simpleListItem9_repairFun()
        {
            Task.Factory.StartNew(() => {
                new TerminalUpload().UploadFuncClickInfo("20009", "yjxf_jspzsqd", "修复金税盘数字证书驱动");
            });
            CertManagerHelper.CheckAndInstallJSPCertManager();
        }
        /// <summary>
        /// 修复税控盘数字证书驱动
        /// </summary>
        private void simpleListItem12_repairFun()
        {
            Task.Factory.StartNew(() => {
                new TerminalUpload().UploadFuncClickInfo("20010", "yjxf_skpzsqd", "修复税控盘数字证书驱动");
            });
            SkpHelper.CheckAndInstallSkpCertManager();
        }
        /// <summary>
        /// 修复UKEY驱动
        /// </summary>
        private void simpleListItem13_repairFun()
        {
            Task.Factory.StartNew(() => {
                new TerminalUpload().UploadFuncClickInfo("20011", "yjxf_ukey", "修复税务ukey证书驱动");
            });
            SWUKeyHelper.CheckAndInstallSWUKeyCertManager();
        }
        /// <summary>
        ///增值税电子发票版式文件阅读器
        /// </summary>
        private void simpleListItem14_repairFun()
        {
            Task.Factory.StartNew(() => {
                new TerminalUpload().UploadFuncClickInfo("20011", "yjxf_dazfReader", "电子发票版式文件阅读器");
            });
            DzfpReaderHelper.CheckAndInstallDzfpReader();
        }

        private void simpleListItem6_checkClickFun()
        {
            // Each row's check click recomputes the header state from all rows.
            setHeaderState();
        }

        private void simpleListItem7_checkClickFun()
        {
            setHeaderState();
        }

        private void simpleListItem8_checkClickFun()
        {
            setHeaderState();
        }

        private void simpleListItem9_checkClickFun()
        {
            setHeaderState();
        }

        private void simpleListItem10_checkClickFun()
        {
            setHeaderState();
        }

        private void simpleListItem11_checkClickFun()
        {
            setHeaderState();
        }

        private void simpleListItem12_checkClickFun()
        {
            setHeaderState();
        }

        private void simpleListItem13_checkClickFun()
        {
            setHeaderState();
        }

        private void simpleListItem14_checkClickFun()
        {
            setHeaderState();
        }

        /// <summary>
        /// The header becomes checked only when every row is checked, and is cleared as soon as any
        /// row is unchecked. With 9 rows all checked it is true; with 8 checked and 1 not,
        /// noChecked is 1, so it is false. With an empty list, 0 equals Count and noChecked stays
        /// 0, so it is true.
        /// </summary>
        void setHeaderState()
        {
            int isChecked=0, noChecked = 0;
            foreach (var item in listHeaderItem1.ManageListItems)
            {
                if (item.Checked)
                    isChecked = ++isChecked;
                else
                    noChecked = ++noChecked;
            }

            if (isChecked == listHeaderItem1.ManageListItems.Count)
                listHeaderItem1.Checked = true;
            if (noChecked != 0)
                listHeaderItem1.Checked = false;

        }

        


        
    }
}
