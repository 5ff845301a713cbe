using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Controls.DownLoad;
using FiscalTax.Framework;
using System;
using System.Windows.Forms;
using System.Web;
using System.Text.RegularExpressions;

namespace Fiscal.Repair.RepairKits
{
    class InvSoftHelper
    {
        /// <summary>
        /// 获取最新版本，采用远程服务器的版本信息
        /// </summary>
        /// <param name="isMinVer"></param>
        /// <returns></returns>
        public static string GetKprjCurVersionInServer(bool isMinVer = false)
        {
            APP_BASEINFO kprjAppInfo = GetKprjAppInfo();
            if (!isMinVer)
            {
                return kprjAppInfo.CURVERSION;
            }
            else
            {
                return kprjAppInfo.MINVERSION;
            }
        }

        /// <summary>
        /// 获取开票软件应用信息
        /// </summary>
        /// <returns></returns>
        public static APP_BASEINFO GetKprjAppInfo()
        {
            APP_BASEINFO result = new APP_BASEINFO();
            AppBaseRepository dal = new AppBaseRepository();
            var list = dal.Get(o => "KPRJ_HXKPRJ".Equals(o.CODE));
            if (list.Count > 0)
            {
                result = list[0];
            }
            else
            {
                result.MINVERSION = "2.2.32.181028";
                result.CURVERSION = "2.2.32.181028";
            }

            return result;
        }

        /// <summary>
        /// 判断是否需要升级开票软件
        /// </summary>
        /// <param name="clientVer"></param>
        /// <param name="serverVer"></param>
        /// <returns></returns>
        public static bool CouldUpgradeInvoiceSoft(string clientVer, string serverVer = "")
        {
            bool result = false;
            if (string.IsNullOrEmpty(serverVer))
            {
                serverVer = GetKprjCurVersionInServer();
            }
            Logger.Info(System.Reflection.MethodInfo.GetCurrentMethod().Name + " clientVer:" + clientVer + "serverVer:" + serverVer);
            string pattern = @"^(\d+\.){3}\d+";
            Match m = Regex.Match(clientVer, pattern, RegexOptions.IgnoreCase);
            if (m != null && !string.IsNullOrEmpty(m.Value))
            {
                clientVer = m.Value;
            }
            m = Regex.Match(serverVer, pattern, RegexOptions.IgnoreCase);
            if (m != null && !string.IsNullOrEmpty(m.Value))
            {
                serverVer = m.Value;
            }

            if (VersionManagement.VersionCompare(clientVer, serverVer) <= 0)
            {
                result = true;
            }
            return result;
        }


    }
}
