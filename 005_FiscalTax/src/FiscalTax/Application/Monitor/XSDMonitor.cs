/*
 * Runs external tools from the XSD client folder under the common path, stops related processes by
 * name, and decides whether registry reads use the 64-bit view. DoUninstall starts three tools in
 * a fixed order: the plug uninstaller (waited on up to ten minutes), the registration tool with /r
 * (not waited on), and the service tool with -stop (waited on). TerminalProcess and its helpers
 * kill only the first process found for each name and swallow any error.
 */
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Application.WebInterface;
using FiscalTax.Framework;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FiscalTax.Application.Monitor
{
	/// <summary>
	/// 税控主程序进程监控类
	/// </summary>
	public class XSDMonitor
	{

		/// <summary>
		/// Process.Start errors, such as a missing exe, are not caught here, so a failure in one
		/// step skips the steps after it.
		/// </summary>
		public void DoUninstall()
		{
			//卸载插件
			this.uninstallPlug();
			//卸载XSD控件
			this.uninstallXSDclient();
			this.uninstallXyrzsvc();
		}


		/// <summary>
		/// Each helper catches its own errors, so all three names are tried even if one kill fails.
		/// </summary>
		public void TerminalProcess()
		{
			try
			{
				//停止XSD
				this.terminalXSDClient();
				this.terminalPlugProcess();
				this.terminalMPlugProcess();
			}
			catch (Exception e)
			{
			}

		}

		private readonly string Path32 = Environment.ExpandEnvironmentVariables(@"%SystemRoot%\System32\");
		/// <summary>
		/// Sysnative is the alias through which a 32-bit process on 64-bit Windows reaches the real
		/// System32.
		/// </summary>
		private readonly string Path64 = Environment.ExpandEnvironmentVariables(@"%SystemRoot%\Sysnative\");

		private void uninstallPlug()
		{
			ProcessStartInfo PsInfo = new ProcessStartInfo();
			Process ps = new Process();
			string path = Config.GetCommonPath() + "\\" + CommonHelper.XSD_CLIENT_NAME + "\\";
			string xsdUninstPath = path + @"XSDUnInstall.exe";
			string param = " /X /S /Yes";
			PsInfo.Arguments = param;
			PsInfo.FileName = xsdUninstPath;
			ps.StartInfo = PsInfo;
			ps.Start();
			// 10*60*1000 = 600000 ms, or ten minutes. On timeout WaitForExit returns false and the
			// process is disposed but left running.
			ps.WaitForExit(10 * 60 * 1000);
			ps.Dispose();

		}
		private void uninstallXSDclient()
		{
			ProcessStartInfo PsInfo = new ProcessStartInfo();
			Process ps = new Process();
		    string powerPath = Config.GetCommonPath() + "\\" + CommonHelper.XSD_CLIENT_NAME + "\\" ;
			string param = " /r";
			PsInfo.Arguments = param;
			PsInfo.FileName = powerPath + @"XSDPowerRegsvr32.exe";
			ps.StartInfo = PsInfo;
			ps.Start();
			// There is no wait here, so the service tool can start while this one is still
			// running.
			ps.Dispose();

		}
		private void uninstallXyrzsvc()
		{
			ProcessStartInfo PsInfo = new ProcessStartInfo();
			Process ps = new Process();
			string powerPath = Config.GetCommonPath() + "\\" + CommonHelper.XSD_CLIENT_NAME + "\\";
			string param = " -stop";
			PsInfo.Arguments = param;
			PsInfo.FileName = powerPath + @"XYRZSVC.exe";
			ps.StartInfo = PsInfo;
			ps.Start();
			ps.WaitForExit(10 * 60 * 1000);
			ps.Dispose();

		}
		/// <summary>
		/// Only files directly in the directory are touched. Each file is logged after it is
		/// deleted, and a failed delete throws and ends the loop.
		/// </summary>
		private void deleteFileInDir(string dir)
		{
			var root = new DirectoryInfo(dir);
			foreach (FileInfo file in root.GetFiles())
			{
				string fileName = file.FullName;
				file.Delete();
				file.Refresh();
				WriteLog.Execute("delete" + fileName,5);
			}
		}
		/// <summary>
		/// Renames "_del_" marked dll and ocx files back to their plain names. File.Move throws if
		/// a file with the target name already exists.
		/// </summary>
		private void updateFileNameInDir(string dir)
		{
			var root = new DirectoryInfo(dir);
			foreach (FileInfo file in root.GetFiles())
			{
				string fileName = file.FullName;
				if (fileName.Contains("未命名文件夹_del_.dll"))
				{
					File.Move(fileName,fileName.Replace("未命名文件夹_del_.dll", "未命名文件夹.dll"));
				}
				if (fileName.Contains("未命名文件夹_del_.ocx"))
				{
					File.Move(fileName, fileName.Replace("未命名文件夹_del_.ocx", "未命名文件夹.ocx"));
				}
			}
			
		}


		public bool Is64System()
		{
			// A config SYSTEM_TYPE of "32" forces false. Any other value, including a missing one,
			// falls back to the native OS check.
			return "32".Equals(ConfigManager.GetConfigManager().GetAppConfig("SYSTEM_TYPE")) ? false : NativeMethods.Is64OperatingSystem();
		}


		private void terminalPlugProcess()
		{
			try
			{
				Process[] thisproc = Process.GetProcessesByName("skxt_exec");
				if (thisproc.Length > 0)
				{
					thisproc[0].Kill();
				}
			}
			catch (Exception e)
			{

			}

		}
		private void terminalMPlugProcess()
		{
			try
			{
				Process[] thisproc = Process.GetProcessesByName("skxt_msgplugproc");
				if (thisproc.Length > 0)
				{
					thisproc[0].Kill();
				}
			}
			catch (Exception e)
			{

			}

		}
		//关闭终端进程XSD
		private void terminalXSDClient()
		{
			this.terminalProcess("XSDClientTreeSvc");

		}

		private void terminalxyrzsvc()
		{
			this.terminalProcess("xyrzsvc");

		}
		/// <summary>
		/// Only the first process returned for the name is killed; any other instances of that name
		/// keep running.
		/// </summary>
		private void terminalProcess(string processName)
		{
			try
			{
				Process[] thisproc = Process.GetProcessesByName(processName);
				if (thisproc.Length > 0)
				{
					thisproc[0].Kill();
				}
			}
			catch (Exception e)
			{

			}
		}
	}
}
