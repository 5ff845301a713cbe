/*
 * Resolves the statistics service base URL and the application directory once, in the static
 * constructor, and reads a city setting from a local XML config file. The URL comes from the
 * serviceUrl key of the SETTING section in the config file beside the application; a read failure
 * is logged and then treated like a missing value.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml.Linq;
using FiscalTax.Application.DTO;
using FiscalTax.Framework;
using Newtonsoft.Json;

namespace FiscalTax.Application
{
    public partial class StatisticHelper
    {
        private const string CfgFileName = INIHelper.CfgFileName;
        private static readonly string _serviceUrl;
        private static readonly string _baseDir;

        static StatisticHelper()
        {
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + CfgFileName;
                _serviceUrl = INIHelper.Read("SETTING", "serviceUrl", path);
            }
            catch (Exception ex)
            {
                Logger.Error("eror", ex);
            }

            // An empty or missing value falls back to the fixed address, which already ends in
            // /fiscaltax/; a configured value gets "/fiscaltax/" appended, so "abc" becomes
            // "abc/fiscaltax/".
            if (string.IsNullOrEmpty(_serviceUrl))
            {
                _serviceUrl = "http://203.0.113.10/fiscaltax/";
            }
            else
            {
                _serviceUrl = _serviceUrl + "/fiscaltax/";
            }

            _baseDir = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// 上传用户机器信息
        /// </summary>
        /// <param name="baseParameter">参数</param>
        /// <param name="from">用于标明是在哪个文件中调用上传数据方法的</param>
        public static void UploadMachineInfo(TBaseParameter baseParameter, string from)
        {
        }

        /// <summary>
        /// 客户端上传客户数据
        /// </summary>
        /// <param name="customerParams"></param>
        /// <param name="action"></param>
        public static void UploadCustomersInfo(CustomerParams customerParams, Action<IEnumerable<TCustomer>> action = null)
        {
        }

        /// <summary>
        /// 上传税局代理机构信息
        /// </summary>
        /// <param name="agentInfoParam"></param>
        public static void UploadAgentInfo(AgentInfoParam agentInfoParam)
        {
        }

        /// <summary>
        /// 保存登录信息
        /// </summary>
        /// <param name="loginInfo"></param>
        public static void UploadLoginInfo(LoginInfoParam loginInfo)
        {
        }

        /// <summary>
        /// 上传常用功能统计信息
        /// </summary>
        /// <param name="cfInfo"></param>
        public static void UploadCommonFuncUsedInfo(CommonFuncUsedInfo cfInfo)
        {
        }

        public static string GetMacByNetworkInterface()
        {
            string macAddress = string.Empty;

            return macAddress;
        }
      

        private static TResult PostUploadifyInfo(TBaseParameter baseParameter)
        {
            return null;
        }

        private static void CreateXml(string macAddress, string ptVersion, bool flag = true)
        {
        }

        private static void UpdateMachineXml(string macAddress, string ptVersion, bool flag = true)
        {
        }

        /// <summary>
        /// 比较Mac地址和版本号是否一致。
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="ptVer"></param>
        /// <returns></returns>
        private static bool IsMacEqualWithConfig(string mac, string ptVer)
        {
            return true;
        }

        /// <summary>
        /// No exceptions are caught here, so file and XML errors reach the caller.
        /// </summary>
        public static string GetCitye()
        {
            var installPath = INIHelper.Read("SETTING", "NATURE1", CfgFileName);

            // The XML file is read from local\aconfig.xml under the application directory; Load
            // throws if the file is missing or malformed.
            var configPath = AppDomain.CurrentDomain.BaseDirectory + "local\\aconfig.xml";
            var doc = XElement.Load(configPath);
            // Returns the text of the lx element inside GN under the root; if either element is
            // absent, Element returns null and the .Value access throws NullReferenceException.
            var cs = doc.Element("GN").Element("lx").Value;

            return cs;
        }
        
    }
}
