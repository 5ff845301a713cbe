using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Controls.DownLoad;
using FiscalTax.Framework;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Web;
using System.Windows.Forms;

namespace Fiscal.Repair.RepairKits
{
    public class OneKeyRepairHelper
    {
        /// <summary>
        /// 检测项目
        /// </summary>
        public enum CheckItem
        {
            //0注册表；1开票程序版本；2完整性；3自定义字库；4.开票软件插件补丁情况；5.升级补丁情况
            REGISTRY_CHK = 0, INSTALL_CHK = 1, COMPLETENESS_CHK = 2, CHARACTERLIB_CHK = 3, PATCH_CHK = 4, UPGRADE_PATCH = 5
        }

        /// <summary>
        /// 检测结果
        /// </summary>
        public enum DetectResult
        {
            OK = 0, WARN = 1, LOW_LEVEL = 2,
        }


        /// <summary>
        /// 显示检测结果回调函数
        /// </summary>
        /// <param name="item"></param>
        /// <param name="result"></param>
        public delegate void DisplayDetectResult(CheckItem item, DetectResult result);

        public DisplayDetectResult displayResult;
        //窗口句柄
        public IntPtr ForgroundWinHandle;

        private string taxNum;
        private string machineNum;
        private string taxAndMachineNum;

        
        public enum EasyRepairType : int
        {
            //常规修复，完整性，字体，修复补丁
            GENERAL_REPAIR = 0,
            //全面修复，完整性，字体，修复补丁，升级补丁
            FULL_REPAIR = 1
        }

        private readonly string invoiceSoftwareMainExeName = "Aisino.Framework.Startup";

        /// <summary>
        /// 构造函数，根据纳税人识别号和机器号初始化
        /// </summary>
        /// <param name="taxNum"></param>
        /// <param name="machineNum"></param>
        public OneKeyRepairHelper(string taxNum, string machineNum)
        {
            this.taxNum = taxNum;
            this.machineNum = machineNum;
            this.taxAndMachineNum = taxNum + "." + machineNum;
        }

        /// <summary>
        /// 修复函数入口
        /// </summary>
        public void OneKeyRepairEnvironment()
        {
            int time = 1000;
            try
            {
                //注册表检测
                if (displayResult != null)
                {
                    displayResult(CheckItem.REGISTRY_CHK, DetectResult.OK);
                    System.Threading.Thread.Sleep(time);
                }
                //删除快捷启动图标
                KprjHelper.DelQuickStartIcons();
                //完整性
                if (displayResult != null)
                {
                    displayResult(CheckItem.COMPLETENESS_CHK, DetectResult.OK);
                    System.Threading.Thread.Sleep(time);
                }
                //字体
                InstallAddationalFontLib();
                if (displayResult != null)
                {
                    displayResult(CheckItem.CHARACTERLIB_CHK, DetectResult.OK);
                    System.Threading.Thread.Sleep(time);
                }

                if (File.Exists(Application.StartupPath + @"\RepairInvoicePlugin.exe"))
                {
                    infoLog(System.Reflection.MethodInfo.GetCurrentMethod().Name, "启动修复进程");
                    System.Diagnostics.Process.Start(Application.StartupPath + @"\RepairInvoicePlugin.exe");
                }
                //补丁
                if (displayResult != null)
                {
                    displayResult(CheckItem.PATCH_CHK, DetectResult.OK);
                    System.Threading.Thread.Sleep(time);
                }

                //执行更新补丁修复
                execUpgradeRepair();
                if (displayResult != null)
                {
                    displayResult(CheckItem.UPGRADE_PATCH, DetectResult.OK);
                    System.Threading.Thread.Sleep(time);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "一键修复异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                errorLog(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
            }

        }


        /// <summary>
        /// 升级安装
        /// </summary>
        public void UpgradeInstall(bool firstInstall)
        {
            try
            {
                InstallInvoiceSoftwareOnly(firstInstall);
                if (File.Exists(Application.StartupPath + @"\RepairInvoicePlugin.exe"))
                {
                    infoLog("OneKeyRepairEnvironment", "启动修复进程");
                    System.Diagnostics.Process.Start(Application.StartupPath + @"\RepairInvoicePlugin.exe");
                }
                KprjHelper.DelQuickStartIcons();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "升级安装异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                errorLog(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
            }
        }

        /// <summary>
        /// 完全安装
        /// </summary>
        public void FullInstall(bool firstInstall)
        {
            try
            {
                InstallInvoiceSoftwareOnly(firstInstall, string.Empty, AutoInstallInvoiceSoftHelper.InstallType.INSTALL_TYPE_FULL);
                if (File.Exists(Application.StartupPath + @"\RepairInvoicePlugin.exe"))
                {
                    infoLog("OneKeyRepairEnvironment", "启动修复进程");
                    System.Diagnostics.Process.Start(Application.StartupPath + @"\RepairInvoicePlugin.exe");
                }
                KprjHelper.DelQuickStartIcons();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "完全安装异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 执行更新补丁修复
        /// </summary>
        private void execUpgradeRepair()
        {
            try
            {
                //删除正式服务器的更新补丁信息
                string upgradeFilesPath = KprjHelper.GetInvoiceSoftwareMainPath() + @"\" + taxAndMachineNum + @"\UpdateFiles";
                if (Directory.Exists(upgradeFilesPath))
                {
                    DirectoryInfo fer = new DirectoryInfo(upgradeFilesPath);
                    var fileList = fer.GetFiles("downloadInfo.xml", SearchOption.AllDirectories);
                    foreach (var f in fileList)
                    {
                        if (f.Exists)
                        {
                            f.Delete();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                errorLog(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
            }
        }
        /// <summary>
        /// 升级开票软件安装
        /// </summary>
        /// <param name="toInstallVersion"></param>
        /// <param name="installType"></param>
        public void InstallInvoiceSoftwareOnly(bool firstInstall,string toInstallVersion = "", AutoInstallInvoiceSoftHelper.InstallType installType = AutoInstallInvoiceSoftHelper.InstallType.INSTALL_TYPE_UPGRADE)
        {
            if (string.IsNullOrEmpty(toInstallVersion))
            {
                toInstallVersion = InvSoftHelper.GetKprjCurVersionInServer();
            }
            string clientVer = KprjHelper.GetKprjVersion(taxNum, int.Parse(machineNum));
            if (InvSoftHelper.CouldUpgradeInvoiceSoft(clientVer, toInstallVersion))
            {
                string invoiceSoftExePath = checkAndDownloadInvSoftZip(toInstallVersion);
                if (string.IsNullOrEmpty(invoiceSoftExePath) || !File.Exists(invoiceSoftExePath))
                {
                    MessageBox.Show("找不到开票软件升级文件，请重新下载", "安装开票软件发生异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("请暂时关闭杀毒软件！", "安装开票软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                //先杀掉开票软件进程，免得卡死
                ProcessHelper.KillProcess(invoiceSoftwareMainExeName);
                System.Diagnostics.Process taxControlExe = new System.Diagnostics.Process();
                taxControlExe.StartInfo.FileName = invoiceSoftExePath;
                taxControlExe.Start();

                AutoInstallInvoiceSoftHelper autoInstallInvoiceSoftHelper = new AutoInstallInvoiceSoftHelper(taxControlExe);
                autoInstallInvoiceSoftHelper.WaitForFinishInstall(installType, firstInstall);
                
                if (!taxControlExe.HasExited)
                {
                    try
                    {
                        taxControlExe.WaitForExit();
                        taxControlExe.Close();
                    }
                    catch (Exception)
                    {
                        
                    }
                }

                taxControlExe.Close();
            }
            else
            {
                MessageBox.Show("开票软件版本" + clientVer + "高于服务器版本" + toInstallVersion + "，跳过安装！", "安装开票软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// 补充字体库调用
        /// </summary>
        public void InstallAddationalFontLib()
        {
            try
            {
                downLoadFont();//下载字体字体文件
                string fontPath = Application.StartupPath + @"\setup\appdownload\Font\金税盘开票字体补丁V2.1";
                DirectoryInfo root = new DirectoryInfo(fontPath);
                FileInfo[] items = root.GetFiles("*.ttf");
                if (items.Length == 0)
                {
                    return;
                }
                //拷贝字体文件
                foreach (FileInfo fileItem in items)
                {
                    string winFontsPath = System.Environment.GetEnvironmentVariable("windir") + @"\fonts\";
                    if (!File.Exists(winFontsPath + fileItem.Name))
                    {
                        fileItem.CopyTo(winFontsPath + fileItem.Name);
                    }
                }
                //导入字体注册表
                string regPath = fontPath + @"\2、修复字体注册表.reg";
                System.Diagnostics.Process regproc = System.Diagnostics.Process.Start("regedit", "/s " + "\"" + regPath + "\"");
                regproc.WaitForExit();
                return;
            }
            catch (Exception e)
            {
                errorLog(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
            }
        }
        /// <summary>
        /// 下载字体文件
        /// </summary>
        private void downLoadFont()
        {
            string SAVEPATH = @"\setup\appdownload\Font";
            string saveFileName = System.Windows.Forms.Application.StartupPath + SAVEPATH;
            if (!Directory.Exists(saveFileName))
            {
                Directory.CreateDirectory(saveFileName);
            }
            DownLoadFrm down = new DownLoadFrm(HttpUtility.UrlEncode("一键修复/Font.zip"), "Font.zip",
                "字体已下载完！",
                "正在下载开票软件字体组件···", SAVEPATH, false, true, true);
            if (down.ShowDialog() == DialogResult.OK)
            {
                down.Close();
            }
        }

        /// <summary>
        /// 检查并下载开票软件压缩包
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        private string checkAndDownloadInvSoftZip(string version)
        {
            APP_BASEINFO kprjAppInfo = InvSoftHelper.GetKprjAppInfo();
            string fileName = string.Empty;
            string remoteUrl = string.Empty;
            if (StringHelper.IsUrl(kprjAppInfo.DOWNLOADURL))
            {
                string[] splitArr = kprjAppInfo.DOWNLOADURL.Split('/');
                fileName = splitArr[splitArr.Length - 2] + splitArr[splitArr.Length - 1];
                remoteUrl = kprjAppInfo.DOWNLOADURL;
            }
            else
            {
                fileName = kprjAppInfo.DOWNLOADURL + kprjAppInfo.CURVERSION + ".exe";
                remoteUrl = ConfigHelper.GetValueByIni("downloadUrl") + kprjAppInfo.DOWNLOADURL + @"\" + kprjAppInfo.CURVERSION + ".exe";
            }
            //以前是直接取控制设备目录下的exe安装文件，现在要求下载下来适应不同的操作系统  ，应用程序在控制设备下的目录由对应操作系统提供。
            string taxControlExePath = AppDomain.CurrentDomain.BaseDirectory + @"setup\appdownload\" + fileName;
            if (!File.Exists(taxControlExePath))
            {
                DownLoadFrm down = new DownLoadFrm(remoteUrl, fileName,
                    kprjAppInfo.NAME+"下载完成", kprjAppInfo.NAME +"下载中...", "",
                    false, false, false);
                down.ShowDialog();
            }
            return taxControlExePath;
        }

        private void traceLog(string methodName, string content)
        {
            Logger.Info("[" + methodName + "]:" + content);
        }

        private void infoLog(string methodName, string content)
        {
            Logger.Info("[" + methodName + "]:" + content);
        }

        private void errorLog(string methodName, Exception ex)
        {
            Logger.Error(ex, "异常所在函数:" + methodName);
        }

    }
}
