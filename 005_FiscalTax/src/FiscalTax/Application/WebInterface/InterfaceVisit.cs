/*
 * Reads platform parameters. The code ZXBB is answered from the local version setting. Any other
 * code first refreshes repair content, then reads the stored parameter value.
 */
using FiscalTax.Application.Repository;
using FiscalTax.Application.WebInterface;
using FiscalTax.Framework;
using System;

namespace FiscalTax.Application.WebInterface
{
    public class InterfaceVisit
    {
        /// <summary>
        /// 获取收费平台参数
        /// </summary>
        /// <returns></returns>
        public static string GetParamValue(string param_code)
        {
            if (param_code == "ZXBB")
            {
                return ConfigurationManager.Version.ApplicationSettings.version;
            }
            RepairContentInterface.UpdateRepairContent();
            return new PlatformBaseConfigRepository().GetParamValue(param_code);
        }


        public static bool IsBroadGoalEInvoiceUser(string taxcode)
        {
            // Returns true for every taxcode.
            return true;
        }
    }
}
