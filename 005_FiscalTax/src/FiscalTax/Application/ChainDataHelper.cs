/*
 * Resolves a service base URL once, when the type is first used, and posts request strings built
 * by the caller through TAreaHttpClient, turning any exception into a logged TResult.Error()
 * instead of letting it reach the caller.
 */
using System;
using FiscalTax.Application.DTO;
using FiscalTax.Framework;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
namespace FiscalTax.Application
{
    public partial class ChainDataHelper
    {
        private const string CfgFileName = INIHelper.CfgFileName;

        private static string _serviceChainUrl;
        static ChainDataHelper()
        {
            try
            {
                // The config file is looked up beside the application, not in the working
                // directory; a read failure is only logged and leaves the URL empty, so the
                // fallback below applies.
                string path = AppDomain.CurrentDomain.BaseDirectory + CfgFileName;
                _serviceChainUrl = INIHelper.Read("SETTING", "serviceUrl", path);
            }
            catch (Exception ex)
            {
                Logger.Error("eror", ex);
            }

            if (string.IsNullOrEmpty(_serviceChainUrl))
            {
                _serviceChainUrl = "http://203.0.113.10/fiscaltax/";
            }
            else
            {
                // A configured value gets "/fiscaltax/" appended, so "abc" becomes
                // "abc/fiscaltax/"; the fallback already ends in that suffix and is used as is.
                _serviceChainUrl = _serviceChainUrl + "/fiscaltax/";
            }

        }

        /// <summary>
        /// http请求
        /// </summary>
        /// <param name="url"></param>
        /// <param name="baseParameter"></param>
        /// <returns></returns>
        public static TResult PostUploadifyInfo(string url, string baseParameter)
        {
            try
            {
                return TAreaHttpClient.HttpPost<TResult>(url, baseParameter);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString(), ex);
                return TResult.Error();
            }
        }
    }
}
