/*
 * Uninstalls by first stopping two terminal client processes, then checking the plug-manager
 * table, then handing the actual removal to an XSDMonitor instance. That same instance tells the
 * registry helpers whether to read the 64-bit registry view. The two private path helpers read
 * values from one uninstall registry key. As a side effect they store installDir and uninstallFile
 * in fields, so those fields stay null until a helper has run successfully.
 */
using System;
using System.Linq;
using System.Diagnostics;
using BroadGoal.Kits.SmartProxy;
using FiscalTax.Application.WebInterface;
using FiscalTax.Framework;
using Newtonsoft.Json;
using BroadGoal.Universal.Kits.BasicConfig;
using BroadGoal.Kits.BasicConfig;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;

namespace FiscalTax.Application.Monitor
{
    public class DzhtMonitor
    {
		/// <summary>
		/// Shared instance: it does the uninstall in DoUninstall and answers the 64-bit check
		/// before every registry read here.
		/// </summary>
		XSDMonitor xSDMonitor = new XSDMonitor();
		FiscalTax.Framework.RegisterHelper reg = new Framework.RegisterHelper();
		/// <summary>
		/// Uninstall entry read from HKLM with Wow64.YES when Is64System is true, and with the
		/// helper's default root otherwise.
		/// </summary>
		private string key = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\启征信电服客户端";
        /// <summary>
        /// Set by getRunExeFile and null before it runs or when it fails.
        /// </summary>
        string installDir=null;
        string uninstallFile=null;

        /// <summary>
        /// The processes are killed before XSDMonitor runs its uninstall tools. The outcome of the
        /// server check does not change which steps run.
        /// </summary>
        public void DoUninstall()
        {
            terminalProcess();
            bool isCheck = checkDelEnableFromServer();
            //电子厅只卸载xsd
			this.xSDMonitor.DoUninstall();
        }

        public bool checkInstall()
        {
            // No check is performed; the method returns true in every case.
            return true;
        }

        private string getRunExeFile()
        {
            var exeFile = String.Empty;
            try
            {
                exeFile = this.xSDMonitor.Is64System() ? reg.ReadKey(key, "InstallDir", FiscalTax.Framework.RootKey.HKLM, Wow64.YES) : reg.ReadKey(key, "InstallDir");
                var exesize = exeFile.Length-1;
                this.installDir = exeFile.Substring(0,exesize);
                installDir=installDir + @"\skxt\updata\";
                exeFile=installDir +exeFile+ ".exe";
                return exeFile;
            }
            catch (Exception e)
            {
                // A missing value (null) or an empty one makes Substring throw (Length-1 is -1),
                // and the method returns null.
                return null;
            }

        }
        private string getUnistallType()
        {
            var unistallCmd = "";
            try
            {
                unistallCmd = this.xSDMonitor.Is64System() ? reg.ReadKey(key, "UninstallString", FiscalTax.Framework.RootKey.HKLM, Wow64.YES) : reg.ReadKey(key, "UninstallString");

                unistallCmd = unistallCmd.Replace("\"", "");
                unistallCmd = unistallCmd.Replace("uninstall.exe", "");
                // uninstallFile is built from the common path, not from the registry, so it can
                // point somewhere other than the returned command.
                uninstallFile = Config.GetCommonPath() + "\\skxt\\" + @"updata\uninstall.exe";
                unistallCmd = unistallCmd + "updata\\" + "uninstall.exe";
                return unistallCmd;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        //关闭终端进程
        private void terminalProcess()
        {
            try
            {
                // Only the first process of each name is killed. A failed first kill does not
                // keep the second name from being tried.
                Process[] thisproc = Process.GetProcessesByName("skxt_client");
                if (thisproc.Length > 0)
                {
                    try
                    {
                        thisproc[0].Kill();
                    }
                    catch (Exception)
                    {
                    }
                }
                thisproc=Process.GetProcessesByName("skxt_plugproc");
                if (thisproc.Length > 0)
                {
                    // A failure here falls to the outer catch. It happens after the first name was
                    // already tried.
                    thisproc[0].Kill();
                }
            }
            catch (Exception e)
            {

            }

        }


        /// <summary>
        /// Starts as true and turns false only when the first row for the name has ISDELETE 0 and
        /// its FILENAME is not a case-insensitive substring of the exe name. For example, FILENAME
        /// "XSDClient" gives "xsdclient", which is contained, so the result stays true. Any
        /// exception, such as a null FILENAME, also leaves it true.
        /// </summary>
        private bool checkDelEnableFromServer()
        {
            bool flag = true;

            try
            {

                //查询数据库XSD_PLUG_MANAGER表
                var xsdPlugRepository = new XSDPlugRepository();
                var  xsdPlugList = xsdPlugRepository.GetXSDPlugManagerList(CommonHelper.COMMON_NAME_DZHTPORGGE);
				if (xsdPlugList != null && xsdPlugList.Count > 0 && xsdPlugList[0].ISDELETE == 0)
                {
					string exeName = "skxt_xsdclient.exe"; 
					flag = exeName != null && exeName.ToLower().Contains(xsdPlugList[0].FILENAME.ToLower());
                }
            }
            catch (Exception e)
            {
                
            }
            return flag;
        }
    }
}
