/*
 * Starts the invoicing program that matches the attached tax control disk, or downloads and
 * installs it when it is missing or due for an update. startInvoiceSoftWare picks one of two
 * launchers from GlobalParameters.DiscType. Each launcher checks the disk again, loads a fixed app
 * record, reads the install path from the registry, and then either starts the program or hands
 * the record to DownApp. DownApp downloads the package, then runs it directly for code "BW_KPRJ"
 * or publishes an install or update event on the EventBus. HandleEvent and CallBack are empty, so
 * nothing responds to the event's result unless a subclass overrides them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FiscalTax.Application;
using FiscalTax.Application.DTO;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Controls.DownLoad;
using FiscalTax.Framework;
using FiscalTax.Framework.JSDisk;
using FiscalTax.Infrastructure.EventBus;

namespace FiscalTax.MyIndex.Utils
{
    public class InvoiceSoftWareUtil :IEventHandler<TEventEntity>
    {
           
        /// <summary>
        /// Both launchers use this repository to load their app record.
        /// </summary>
        AppBaseRepository repository = new AppBaseRepository();
        public void startInvoiceSoftWare()
        {
            // Any other disk type only shows a warning and starts nothing.
            if (DISCTYPE.金税盘 == GlobalParameters.DiscType)
            {
                startHxInvoiceSoftWare();
            }
            else if (DISCTYPE.税控盘 == GlobalParameters.DiscType)
            {
                startBwInvoiceSoftWare();
            }
            else
            {
                MessageBox.Show("未检测到金税盘或报税盘！", "启动开票软件", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        public void startHxInvoiceSoftWare()
        {

            if (!TaxDiskCheckHelper.CheckHxDisk())
            {
                MessageBox.Show("未检测到金税盘！");
                return;
            }
            // Record "100101" supplies the registry key, the value name and the program file name
            // used below.
            APP_BASEINFO baseInfo = repository.getApp("100101");
            // With an empty TaxNo the method returns without a message.
            if (!string.IsNullOrEmpty(GlobalParameters.TaxNo))
            {
                string OpenPath = RegisterHelper.ReadRegeditKeyValue(baseInfo.OPENKEY, baseInfo.OPENPATH, "M");
                // An empty registry value is taken to mean the program is not installed, so it is
                // downloaded instead.
                if (string.IsNullOrEmpty(OpenPath))
                {
                    DownApp(baseInfo);
                    return;
                }
                // The stored setup info is refreshed before the version comparison.
                new AppSetUpRepository().UpdateAppSetUpInfo(baseInfo);
                // The version comparison runs only for tax numbers containing "DK"; if it reports
                // an update, an update download replaces the launch.
                if (GlobalParameters.TaxNo.Contains("DK") && new AppSetUpRepository().CompareAppVersionForUpdate(baseInfo))
                {
                    DownApp(baseInfo, true);
                    return;
                }
                Process p = new Process();
                //设置要启动的应用程序
                p.StartInfo.FileName = OpenPath.Substring(0, OpenPath.LastIndexOf("\\")) + "\\" + baseInfo.OPENPROGRAM;
                // UseShellExecute must be false for RedirectStandardOutput to be allowed.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                //获取或设置应用程序的初始目录
                int pos = p.StartInfo.FileName.LastIndexOf("\\");
                // The working directory keeps its trailing backslash because the cut includes pos
                // + 1.
                p.StartInfo.WorkingDirectory = p.StartInfo.FileName.Substring(0, pos + 1);
                p.Start();
                p.Dispose();
            }

        }
        public void startBwInvoiceSoftWare()
        {
            if (!TaxDiskCheckHelper.CheckBwDisk())
            {
                MessageBox.Show("未检测到税控盘！");
                return;
            }
            APP_BASEINFO baseInfo = repository.getApp("100102");
            if (!string.IsNullOrEmpty(GlobalParameters.TaxNo))
            {
                string OpenPath = RegisterHelper.ReadRegeditKeyValue(baseInfo.OPENKEY, baseInfo.OPENPATH, "M");
                if (string.IsNullOrEmpty(OpenPath))
                {
                    DownApp(baseInfo);
                    return;
                }
                new AppSetUpRepository().UpdateAppSetUpInfo(baseInfo);
                if (GlobalParameters.TaxNo.Contains("DK") && new AppSetUpRepository().CompareAppVersionForUpdate(baseInfo))
                {
                    DownApp(baseInfo, true);
                    return;
                }
                Process p = new Process();
                //设置要启动的应用程序
                p.StartInfo.FileName = OpenPath + "\\kp.exe";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                //获取或设置应用程序的初始目录
                p.StartInfo.WorkingDirectory = OpenPath;
                p.Start();
                p.Dispose();
            }
        }
        private void DownApp(APP_BASEINFO app, bool update = false)
        {
            try
            {
                string appDir = AppDownload.DownLoadApp(app,false);

                // If the download did not finish, nothing is installed.
                if (!GlobalParameters.IsDownloadCompleted)
                {
                    return;
                }

                if (File.Exists(appDir)) //安装
                {
                    // This code runs the downloaded file itself; every other app goes through the
                    // event bus.
                    if ("BW_KPRJ".Equals(app.CODE))
                    {
                        Process.Start(appDir);
                    }
                    else
                    {
                        // The update flag only chooses the event's action name.
                        string action = update ? "updateKP_Soft" : "installKP_Soft";
                        EventBus.Instance.Publish(new TEventEntity { ActionName = action, Message = "完全安装" }, CallBack);
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown to the user, not rethrown.
                FiscalTax.Framework.Logger.Error("下载开票软件出错："+ex.Message);
                MessageBox.Show("下载开票软件出错：" + ex.Message, "启动开票软件", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Empty; this class only publishes events.
        /// </summary>
        public virtual void HandleEvent(TEventEntity entity)
        {
        }

        /// <summary>
        /// 回调函数
        /// </summary>
        /// <param name="entity">事件实体类</param>
        /// <param name="result">操作执行的结果</param>
        /// <param name="ex">操作中出现的异常信息</param>
        protected virtual void CallBack(TEventEntity entity, bool result, Exception ex)
        {

        }
    }
}
