/*
 * Keeps the main program current against a remote release service. CheckMainProgramUpdate fetches
 * the latest version string and compares it with the local cache folder, which is named by
 * version. A missing or incomplete cache, or a different version, hands over to
 * DownloadMainSoftwareUpdate. A matching cache is copied over the startup directory.
 * DownloadMainSoftwareUpdate runs the release query, download and unpacking on a BackgroundWorker
 * that it shares with a MyProgressFrm.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FiscalTax.Controls;
using FiscalTax.CommonFramework;
using FiscalTax.CommonFramework.Helper;
using Sunny.UI;
using FiscalTax.Infrastructure;
using System.Text;

namespace FiscalTax.Controls
{
    public class AutoUpdater
    {
        /// <summary>
        /// Stops early when online update is off, when no ApiResolverHelper instance exists, or
        /// when the reply is null or blank. Any exception ends the method silently in the outer
        /// catch. That includes a FormatException when Version.Parse meets a folder name or reply
        /// that is not a version.
        /// </summary>
        public static void CheckMainProgramUpdate()
        {
            if (!ParametersHelper.Instance.EnableOnlineUpdate)
            {
                return;
            }
            try
            {
                //清空可执行文件目录
                var exeFolder = UpdateHelper.GetExeFolder(false);
                // Leftovers matched by the MainSoftware key are removed from the cache subfolder
                // and from the startup directory. Failures are ignored so the version check still
                // runs.
                try
                {
                    var keyList = new string[] { "MainSoftware" };
                    //删除缓存文件
                    FileHelper.DeleteFiles(Path.Combine(System.Windows.Forms.Application.StartupPath, @"软件更新\"), keyList);
                    //删除主目录文件
                    FileHelper.DeleteFiles(System.Windows.Forms.Application.StartupPath, keyList);
                }
                catch { }

                if (ApiResolverHelper.Instance == default(ApiResolverHelper))
                {
                    return;
                }

                MainWindow.AddExecStep?.Invoke("检验主程序更新...");

                //查询当前最新最新版本
                string url = $"{ApiResolverHelper.Instance.Uri}download-url/latest/{AppSetting.AppCode_FiscalTax}";
                var back = ApiResolverHelper.Instance.HttpSendNoIdentifier(url, CommonFramework.HttpClientHelper.EnumResponseParseType.ResponseString);
                var result = back.Result as string;
                if (result == null)
                {
                    return;
                }
                if (string.IsNullOrWhiteSpace(result))
                {
                    return;
                }

                //检测本地是否有缓存
                var cacheFolder = UpdateHelper.GetExeFolder(true);
                if (string.IsNullOrWhiteSpace(cacheFolder))
                {
                    DownloadMainSoftwareUpdate(result);
                    return;
                }
                else
                {
                    var folder = new DirectoryInfo(cacheFolder);
                    var exeList = new string[] { "FiscalTax.UI.exe" };
                    // A cache folder without FiscalTax.UI.exe is deleted with all its contents,
                    // and the update is downloaded afresh.
                    if (!folder.GetFiles().Any(q => exeList.Contains(q.Name)))
                    {
                        //不存在可执行文件，则删除当前目录，重新下载
                        folder.Delete(true);

                        DownloadMainSoftwareUpdate(result);
                        return;
                    }
                }
                //比较版本大小
                if (Version.Parse(new DirectoryInfo(cacheFolder).Name) != Version.Parse(result))
                {
                    // The cache folder's name is its version. Version equality compares every
                    // component, so a folder named 1.2 against a reply of 1.2.0 counts as
                    // different (build -1 versus 0) and triggers another download.
                    DownloadMainSoftwareUpdate(result);
                    return;
                }

                //检测完成，将应用程序数据copy到主目录
                string copErrMsg;
                FileHelper.CopyDirectory(cacheFolder, System.Windows.Forms.Application.StartupPath, out copErrMsg);
            }
            catch { }
        }

        /// <summary>
        /// Returns as soon as the worker starts, and outcomes surface only as message boxes.
        /// softwareMainVer names the archive and is sent to the server as the remote version. When
        /// isHidenFrm is true, the progress form appears on the first report and is closed on
        /// completion.
        /// </summary>
        public static void DownloadMainSoftwareUpdate(string softwareMainVer, bool isHidenFrm = true)
        {
            System.ComponentModel.BackgroundWorker backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            // The form's constructor turns on progress reporting and cancellation and subscribes
            // its own handlers, so those run before the handlers attached below.
            MyProgressFrm frmMyProgress = new MyProgressFrm(backgroundWorker1, 100);

            DoWorkEventHandler doWorkEventHandler = delegate (object sender, DoWorkEventArgs e)
            {
                // 子线程报告进度：传第2个参数到backgroundWorker1_ProgressChanged方法中
                //backgroundWorker1_ProgressChanged 事件触发第一次循环，改变进度条外观状态
                backgroundWorker1.ReportProgress(10, "获取新版本...");

                #region 检验版本发布日志
                string errMsg = null;
                HttpClientHelper httpClient = ApiResolverHelper.Instance.HttpClient;
                // Any error text from the release query ends the work with a fixed message in
                // e.Result, which the completion handler then shows.
                var backResult = httpClient.CallApi($"{ApiResolverHelper.Instance.Uri}{AppSetting.AppCode_FiscalTax}", null,
                    CommonFramework.HttpClientHelper.EnumResumeToken.KeyPartsEntry,
                    CommonFramework.HttpClientHelper.EnumRequestHeaderType.ContentMd5,
                    out errMsg, true);
                if (!string.IsNullOrWhiteSpace(errMsg))
                {
                    e.Result = "调用远程服务器资源出现异常！";
                    return;
                }

                ApiResolverHelper.Instance.ClientQueryCacheKVEntries.Add("isAllowed", new StringBuilder("true"));
                ApiResolverHelper.Instance.ClientQueryCacheKVEntries.Add("programName", new StringBuilder("fiscaltax_csharp")); //客户端标记当前执行的程序
                ApiResolverHelper.Instance.ClientQueryCacheKVEntries.Add("remoteMainSoftwareVersion", new StringBuilder(string.Format("{0}", softwareMainVer))); //远程主程序版本
                ApiResolverHelper.Instance.ClientQueryCacheKVEntries.Add("isDownload", new StringBuilder("false")); //是否同时下载

                // The four entries added above go into JsonToDynamic together with the reply to
                // build the release record.
                C_ArtifactRelease c_ArtifactRelease = ApiResolverHelper.Instance.JsonToDynamic<C_ArtifactRelease>(backResult.Result as string, ApiResolverHelper.Instance.ClientQueryCacheKVEntries, errMsg);
                #endregion

                // A MainSoftware node of "false" ends the work with the MainSoftware marker, and
                // the completion handler returns on it without a message.
                if (c_ArtifactRelease.KeyValueStrNodes[UpdateConts.MainSoftware] == "false")
                {
                    e.Result = UpdateConts.MainSoftware;
                    return;
                }

                backgroundWorker1.ReportProgress(30, "等待下载...");

                //远程主程序执行文件目录
                var remoteExecFileFolder = c_ArtifactRelease.KeyValueStrNodes["remoteExecFileFolder"];
                // 主程序压缩文件路径
                var filePath = Path.Combine(System.Windows.Forms.Application.StartupPath, $"{AppSetting.AppCode_FiscalTax}_v{c_ArtifactRelease.KeyValueStrNodes["remoteMainSoftwareVersion"]}" + @".rar");
                // By default the archive sits in the startup directory, named after the record's
                // version. A non-blank remote executable folder moves it under the cache root,
                // named after softwareMainVer: version 2.1.0 gives the AppCode_FiscalTax value
                // followed by _v2.1.0.rar.
                if (!string.IsNullOrWhiteSpace(remoteExecFileFolder))
                {
                    filePath = Path.Combine(UpdateHelper.GetCacheRootFolder(), AppSetting.AppCode_FiscalTax + @"_v" + softwareMainVer + @".rar");
                }
                var downloadPath = ApiResolverHelper.Instance.GetDownloadFileToLocalPath(filePath, $"{AppSetting.AppCode_FiscalTax}_v" + softwareMainVer + @".rar");
                //解压压缩文件
                var fileOkAndNewPath = IOCompressRARHelper.ZIP_UnRAR(downloadPath, out errMsg);
                // An unpacking error is shown in a message box and ends the work with no result.
                // When isHidenFrm is set, the form is first shown modally on a new background
                // thread.
                if (!string.IsNullOrWhiteSpace(errMsg))
                {
                    if (isHidenFrm)
                    {
                        Thread thd = new Thread(delegate ()
                        {
                            frmMyProgress.ShowDialog();
                        });
                        thd.IsBackground = true;
                        thd.Start();
                    }
                    UIMessageBox.Show("压缩文件异常：" + errMsg, AppSetting.PopWndHeaderTxt);
                    return;
                }

                backgroundWorker1.ReportProgress(60, "清除临时文件...");
            };

            // Shows the form modelessly on the first report when isHidenFrm is set. The form's own
            // handler updates the bar and text.
            ProgressChangedEventHandler progressChangedEventHandler = delegate (object sender, ProgressChangedEventArgs e)
            {
                if (frmMyProgress.Visible == false && isHidenFrm)
                {
                    frmMyProgress.Show();
                }
            };

            // The form's own completion handler runs first and has already closed the form. A
            // MainSoftware result returns silently. Otherwise a non-null result, such as the
            // remote error text, is shown. An exception from DoWork is reported by the form's
            // handler, not here.
            RunWorkerCompletedEventHandler runWorkerCompletedEventHandler = delegate (object sender, RunWorkerCompletedEventArgs e)
            {
                if (e.Error == null && e.Result != null && e.Result.ToString() == UpdateConts.MainSoftware)
                {
                    return;
                }

                if (isHidenFrm)
                {
                    frmMyProgress.Close();
                }
                if (e.Error == null && e.Result != null)
                {
                    UIMessageBox.Show(e.Result.ToString(), AppSetting.PopWndHeaderTxt);
                }
            };

            backgroundWorker1.DoWork += doWorkEventHandler;
            backgroundWorker1.ProgressChanged += progressChangedEventHandler;
            backgroundWorker1.RunWorkerCompleted += runWorkerCompletedEventHandler;

            //以下异步执行，因为后续操作不符合相同的子线程方法进行进度条操作规范
            backgroundWorker1.RunWorkerAsync(null);
        }

    }
}
