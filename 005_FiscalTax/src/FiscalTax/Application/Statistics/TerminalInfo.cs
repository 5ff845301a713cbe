/*
 * Holds terminal hardware and location details as one shared instance and reports them to a
 * server. Start stores the fields, rewrites skxtConf\terminfo.xml with a fresh timestamp, sends an
 * INIT upload, then starts a five-minute timer and sends an OPEN heartbeat. After that each tick
 * sends RUNNING. Uploads choose among a center URL, a local URL and a fallback URL, based on a
 * DZSW_API_DOWN row. Heartbeats choose between center and local, based on the app config JSON.
 * Close only creates a marker file and does not stop the timer.
 */
using BroadGoal.Universal.Kits.BasicConfig;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Application.WebInterface;
using FiscalTax.Framework;
using FiscalTax.Infrastructure.Data.Log;
using FiscalTax.Infrastructure.Util;
using FiscalTax.Infrastructure.Util.WebInterface;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Timers;
using System.Xml;

// 终端心跳及终端测量信息项
namespace FiscalTax.Application.Statistics
{
	public class TerminalInfo
	{
		/// <summary>
		/// Created on the first read of Instance and returned on every later read.
		/// </summary>
		private static TerminalInfo terminal;
		/// <summary>
		/// Set by CreateXml. GetXmlData and SetXmlData read it, so they only work after CreateXml.
		/// </summary>
		private string xmlFile;
		/// <summary>
		/// 14-digit yyyyMMddHHmmss stamp read back from the info element.
		/// </summary>
		private string dateId;
		/// <summary>
		/// Created by startHeart. Calling Start again creates another timer and leaves the earlier
		/// one enabled.
		/// </summary>
		private System.Timers.Timer timer;
		private string quitFileName;

		private TerminalInfo()
		{
		}

		public static TerminalInfo Instance
		{
			get
			{
				if (terminal == null)
					terminal = new TerminalInfo();

				return terminal;
			}
		}

		// scs五个MAC过来
		public string hid { get; set; }

		// scs五个MAC过来
		public string mac { get; set; }

		// 省市自治区ID
		public string szsf_id { get; set; }

		// 市州ID
		public string szcs_id { get; set; }

		// 区县ID
		public string szqx_id { get; set; }

		// 省市自治区名称
		public string szsf_mc { get; set; }

		// 市州名称
		public string szcs_mc { get; set; }

		// 区县名称
		public string szqx_mc { get; set; }

		// 操作系统及版本信息
		public string system_version { get; set; }

		// CPU信息
		public string cpu_info { get; set; }

		// 内存信息（以兆为单位）
		public string ram_info { get; set; }

		// 系统类型
		public string system_type { get; set; }

		// 安装时的厅版本信息
		public string first_pt_version { get; set; }

		// 邀请码
		public string invitation_code { get; set; }

		/// <summary>
		/// 终端初始化
		/// </summary>
		/// <param name="hid">scs对应的hid</param>
		/// <param name="mac">scs对应的mac地址</param>
		/// <param name="szsf_id">省市自治区ID</param>
		/// <param name="szcs_id">市州ID</param>
		/// <param name="szqx_id">区县ID</param>
		/// <param name="szsf_mc">省市自治区名称</param>
		/// <param name="szcs_mc">市州名称</param>
		/// <param name="szqx_mc">区县名称</param>
		/// <param name="system_version">操作系统及版本信息</param>
		/// <param name="cpu_info">CPU信息</param>
		/// <param name="ram_info">内存信息（以兆为单位）</param>
		/// <param name="system_type">系统类型</param>
		/// <param name="first_pt_version">安装时厅版本信息</param>
		/// <param name="invitation_code">邀请码</param>
		public void Start(string hid, string mac, string szsf_id, string szcs_id, string szqx_id, string szsf_mc, string szcs_mc, string szqx_mc, string system_version, string cpu_info, string ram_info, string system_type, string first_pt_version, string invitation_code)
		{
			// 获取参数
			this.hid = hid;
			this.mac = mac;
			this.szsf_id = szsf_id;
			this.szcs_id = szcs_id;
			this.szqx_id = szqx_id;
			this.szsf_mc = szsf_mc;
			this.szcs_mc = szcs_mc;
			this.szqx_mc = szqx_mc;
			this.system_version = system_version;
			this.cpu_info = cpu_info;
			this.ram_info = ram_info;
			this.system_type = system_type;
			this.first_pt_version = first_pt_version;
			this.invitation_code = invitation_code;
			// 创建XML文档存储信息共发送服务端
			CreateXml();
			// 发送终端启动信息
			TerminalStartInterface();
			//开启心跳
			startHeart();
		}

		/// <summary>
		///  通知心跳接口关闭心跳轮询
		/// </summary>
		public void Close()
		{
			// 创建退出心跳文件
			CreateQuitFile();
		}

		/// <summary>
		/// 上传数据--发送终端测量数据
		/// </summary>
		public void upload()
		{
			// 发送终端测量数据
			bool r = TerminalUploadInterface("UPLOAD");
		}

		/// <summary>
		/// 创建XML文档并存储信息
		/// </summary>
		private void CreateXml()
		{
			// Resolves against the process's current directory. The skxtConf folder must already
			// exist, or File.Create throws.
			string path = Environment.CurrentDirectory;
			string xmlpath = path + @"\skxtConf\terminfo.xml";
			xmlFile = xmlpath;
			if (!File.Exists(xmlFile))
			{
				// The empty file is seeded with a root element so that the Load below can parse
				// it.
				var fs = File.Create(xmlFile);
				fs.Close();
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes("<terminfo ></terminfo>");
				File.WriteAllBytes(xmlFile, bytes);
			}

			XmlDocument doc = new XmlDocument();
			// A null resolver means external DTDs or entities are not fetched during Load.
			doc.XmlResolver = null;
			// This is the same file as xmlFile; Windows accepts both the forward-slash and the
			// backslash form.
			doc.Load(string.Format("{0}/skxtConf/terminfo.xml", Environment.CurrentDirectory));
			XmlElement root = doc.DocumentElement;
			// RemoveAll drops all children and root attributes, so the file keeps only the single
			// new info element.
			root.RemoveAll();
			XmlElement info = doc.CreateElement("info");
			info.SetAttribute("sj", DateTime.Now.ToString("yyyyMMddHHmmss"));
			root.AppendChild(info);
			doc.Save(xmlFile);
			// GetXmlData reads sj back into dateId. SetXmlData("") then writes it unchanged and
			// adds no version, because a blank version is skipped.
			GetXmlData();
			SetXmlData("");
		}

		/// <summary>
		/// 读取XML文档并获取数据
		/// </summary>
		private void GetXmlData()
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(xmlFile);
			XmlNode info = xmlDoc.SelectSingleNode("/terminfo/info");
			// Throws if the info element or its sj attribute is missing, which cannot happen right
			// after CreateXml.
			dateId = info.Attributes["sj"].Value;
		}

		/// <summary>
		/// 向XML文档中写数据
		/// </summary>
		/// <param name="version">上传回执版本</param>
		private void SetXmlData(string version)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(string.Format("{0}/skxtConf/terminfo.xml", Environment.CurrentDirectory));
			XmlElement info = doc.SelectSingleNode("/terminfo/info") as XmlElement;
			info.Attributes["sj"].Value = dateId;
			// A blank version leaves any existing version attribute in place.
			if (!string.IsNullOrWhiteSpace(version))
			{
				info.SetAttribute("version", version);
			}

			doc.Save(xmlFile);       // 保存操作
		}

		/// <summary>
		/// 上传接口
		/// </summary>
		/// <param name="opeCode">上传方式：UPLOAD（上传测量数据） INIT（终端初始化）</param>
		private bool TerminalUploadInterface(string opeCode)
		{
			// Returns true only when some endpoint accepts the payload. Any exception, such as a
			// null VALUE, is logged and gives false.
			var bResult = false;
			try
			{
				//上传
				JObject jsonMsg = BuildTerminalUploadJsonSimple(opeCode);

				// 读配置文件-调用中心上传方式修改
				var dzswApiDownSer = new DzswApiDownSerRepository();
				DZSW_API_DOWN downInfo = dzswApiDownSer.GetDownSerInfoByType("APP_ENC_SERVICE_CENTER");

				if (downInfo != null)
				{
					bool flag = false;

					//中心模式
					if (downInfo.VALUE.ToString().Equals(CommonHelper.B_YES))
					{
						//调用中心模式-版本检查接口
                        bResult = false;
						var url = CommonHelper.GetDownSerUrlFromInfoByType("APP_SH_TERMINAL_CENTER_UPLOAD");
						var uploadResult = HttpRequestManager.Request(url, Encoding.UTF8, jsonMsg.ToString());
						WriteLog("终端测量上传-中心模式:Request:" + url + jsonMsg.ToString());
						WriteLog("终端测量上传-中心模式:Result:" + uploadResult);

						// A plain substring test on the raw text, so the reply must contain
						// resultType":0 with no space after the colon.
						if (uploadResult != null && uploadResult.Contains("resultType\":0"))
						{
                            bResult = true;
						}
					}
					//本地模式
					else
					{
                        bResult = false;
						var url = CommonHelper.GetDownSerUrlFromInfoByType("APP_SH_TERMINAL_LOCAL_UPLOAD");
						var uploadResult = HttpRequestManager.Request(url, Encoding.UTF8, jsonMsg.ToString());
						WriteLog("终端测量上传-本地模式:Request:" + url + jsonMsg.ToString());
						WriteLog("终端测量上传-本地模式:Result:" + uploadResult);

						if (uploadResult != null && uploadResult.Contains("resultType\":0"))
						{
                            bResult = true;
						}
					}
                    flag = bResult;

					// When the center or local call fails, the payload is re-sent to the fallback
					// URL, and success there is judged by the parsed ReturnType.
					if (!flag)
					{
						WriteLog("终端测量调用接口失败,使用旧方式调用！");
						//本地直接调用接口
						var url = CommonHelper.GetDownSerUrlFromInfoByType("APP_SH_TERMINAL_UPLOAD");
						var uploadResult = HttpRequestManager.Request(url, Encoding.UTF8, jsonMsg.ToString());
						if (uploadResult != null)
						{
							ReturnType<Object> uploadType = ReturnType.GetReturnType<object>(uploadResult);
							bResult = (uploadType.Type == ParamStateType.Success);
						}
					}
				}
				else
				{
					//本地直接调用接口
					var url = CommonHelper.GetDownSerUrlFromInfoByType("APP_SH_TERMINAL_UPLOAD");
					var uploadResult = HttpRequestManager.Request(url, Encoding.UTF8, jsonMsg.ToString());

					if (uploadResult != null)
					{
						ReturnType<Object> uploadType = ReturnType.GetReturnType<object>(uploadResult);
						bResult = (uploadType.Type == ParamStateType.Success);
					}
				}
                // These log lines include the full JSON payload and are written only when term
                // logging is enabled.
                if (bResult)
                {
                    WriteLog("使用终端数据上传:" + jsonMsg.ToString() + ",上传终端测量成功！");
                }
                else
                {
                    WriteLog("使用终端数据上传:" + jsonMsg.ToString() + ",上传终端测量失败！");
                }
			}
			catch (Exception exp)
			{
				FiscalTax.Framework.WriteLog.Execute(exp, Log.LogLevel.ERROR);
			}
			return bResult;
		}

		/// <summary>
		/// 终端启动--发送终端启动信息
		/// </summary>
		private void TerminalStartInterface()
		{
			// Each field is logged only when term logging is on, before the INIT upload is sent.
			WriteLog("hid:" + hid);
			WriteLog("mac:" + mac);
			WriteLog("szsf_id:" + szsf_id);
			WriteLog("szcs_id:" + szcs_id);
			WriteLog("szqx_id:" + szqx_id);
			WriteLog("szsf_mc:" + szsf_mc);
			WriteLog("szcs_mc:" + szcs_mc);
			WriteLog("szqx_mc:" + szqx_mc);
			WriteLog("system_version:" + system_version);
			WriteLog("cpu_info:" + cpu_info);
			WriteLog("ram_info:" + ram_info);
			WriteLog("system_type:" + system_type);
			WriteLog("first_pt_version:" + first_pt_version);
			WriteLog("invitation_code:" + invitation_code);

			// 发送终端启动信息
			bool r = TerminalUploadInterface("INIT");
		}

		/// <summary>
		/// 终端心跳接口
		/// </summary>
		/// <param name="opeCode">心跳操作码-OPEN（启动）、RUNNING（运行）、EXIT（退出）</param>
		/// <returns>终端心跳返回结果</returns>
		private ReturnType<string> TerminalHeartInterface(string opeCode)
		{
            // r keeps its initial 1001 state unless a call succeeds. Only Type is changed, and the
            // value stays empty.
            var r = new ReturnType<string>(1001, "");
			try
			{
                bool isRunCenter = false;
				//(1) 读取配置文件，得到代理接口地址
				if (File.Exists(Config.GetAppConfigPath()))
				{
					dynamic appConfigs = Newtonsoft.Json.JsonConvert.DeserializeObject(File.ReadAllText(Config.GetAppConfigPath()));
                    // app.isRunInCenter must convert to int. If it is missing, the conversion
                    // throws and the catch logs it.
                    int isRunInCenter = appConfigs.app.isRunInCenter;
                    isRunCenter = (isRunInCenter == 1);

					if (isRunCenter)
					{
						//调用中心接口
						var url = CommonHelper.GetDownSerUrlFromInfoByType("APP_SH_TERMINAL_CENTER_HEART");

						// Only the port segment is swapped, e.g. ".../5109/heart" becomes
						// ".../5110/heart". URLs without "5109/" are used as they are.
						if (url.Contains("5109/"))
						{
							url = url.Replace("5109/", "5110/");
						}
						var jsonMsg = BuildTerminalHeartJsonSimple(opeCode);
						var result = HttpRequestManager.Request(url, Encoding.UTF8, jsonMsg.ToString());
                        
						WriteLog("请求显示报道心跳:" + url + jsonMsg.ToString());
						WriteLog("返回结果心跳:" + result);

                        // The center reply is judged by substring, while the local reply below is
                        // judged by the parsed ReturnType.
                        if (result != null && result.Contains("resultType\":0"))
						{
							r.Type = ParamStateType.Success;
						}
						else
						{
							WriteLog("请求显示开启失败：" + result);
						}
					}
					else
					{
						//本地调用接口
						var url = CommonHelper.GetDownSerUrlFromInfoByType("APP_SH_TERMINAL_HEART");

						if (url.Contains("5109/"))
						{
							url = url.Replace("5109/", "5110/");
						}

						var jsonMsg = BuildTerminalHeartJsonSimple(opeCode);
						var result = HttpRequestManager.Request(url, Encoding.UTF8, jsonMsg.ToString());
						WriteLog("请求本地报道心跳:" + url + jsonMsg.ToString());
						WriteLog("返回结果心跳:" + result);

						ReturnType<Object> heartResult = ReturnType.GetReturnType<object>(result);
						if (heartResult.Type == ParamStateType.Success)
						{
                            r.Type = ParamStateType.Success;
						}
						else
						{
							WriteLog("请求报到心跳开启失败：" + result);
						}
					}
				}
			}
			catch (Exception exp)
			{
				FiscalTax.Framework.WriteLog.Execute(exp, Log.LogLevel.ERROR);
			}
			return r;
		}

		/// <summary>
		/// 心跳日志
		/// </summary>
		///  <param name="msg">日志信息</param>
		private void WriteLog(string msg)
		{
			// bool.Parse accepts only "true" or "false" (any case). A missing or other value
			// throws, which escapes callers that have no try, such as TerminalStartInterface.
			if (bool.Parse(Config.GetConfig(AppKeys.IS_CHECK_TERM_LOG)))
			{
				FiscalTax.Framework.WriteLog.Execute(Log.LogLevel.INFO, msg, "Heart", 5);
			}
		}

		//心跳启动
		private void startHeart()
		{
			// 1000*60*5 = 300000 ms. AutoReset repeats the tick, and Elapsed runs on a thread-pool
			// thread.
			timer = new System.Timers.Timer(1000 * 60 * 5);
			timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
			timer.AutoReset = true;
			timer.Enabled = true;
			// OPEN is sent right away, so the first RUNNING follows about five minutes later.
			TerminalHeartInterface("OPEN");
		}

		/// <summary>
		/// 定时器--终端心跳接口
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Timer_Elapsed(object sender, ElapsedEventArgs e)
		{
			// A failed beat is only logged; the next tick sends again.
			var result = TerminalHeartInterface("RUNNING");
		}

		/// <summary>
		/// 创建退出心跳文件
		/// </summary>
		private void CreateQuitFile()
		{
 			// Leaves an existing marker in place. Nothing in this class reads the file or stops
 			// the timer.
 			string exeDir = Config.GetCommonPath();
			quitFileName = exeDir + "\\SKXTEXITHEAT";
			if (!File.Exists(quitFileName))
			{
				var fs = File.Create(quitFileName);
				fs.Close();
			}
		}
	}
}
