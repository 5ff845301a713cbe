/*
 * Fetches tax-office area and agent data from the server. The static constructor resolves the
 * service base URL from the config file beside the application and falls back to a fixed address;
 * unlike ChainDataHelper and StatisticHelper, it uses a configured value without adding a
 * /fiscaltax/ suffix. RefreshGovernmentAreaInfo posts a JSON id straight to that URL.
 * GetPtAgentInfo goes through the private PostUploadifyInfo overloads, which copy a parameter
 * object's fields into an UploadDataHelper request on the gaData module and turn errors into empty
 * or error results.
 */
using FiscalTax.Application.DTO;
using FiscalTax.Framework;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace FiscalTax.Application
{
    public partial class GovernmentAreaHelper
    {

        #region Fields

        private static readonly string _serviceUrl;

        private static readonly string _baseDir;

        #endregion

        #region Static Constructor

        static GovernmentAreaHelper()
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

            if (string.IsNullOrEmpty(_serviceUrl))
            {
                _serviceUrl = "http://203.0.113.10/fiscaltax/";
            }

            _baseDir = AppDomain.CurrentDomain.BaseDirectory;
        }

        #endregion

        private static TResult PostUploadifyInfo(TBaseParameter baseParameter, string spath, bool toHex = false)
        {
            try
            {
                string moduleName = "gaData";

                UploadDataHelper objRequest = new UploadDataHelper(baseParameter.Method, moduleName);

                Dictionary<string, string> Dic = baseParameter.ToDictionary();

                if (Dic.ContainsKey("signature"))
                {
                    Dic.Remove("signature");
                }
                // Add throws if ToDictionary already produced an spath key; the catch below turns
                // that into TResult.Error().
                Dic.Add("spath", spath);

                foreach (var item in Dic)
                {
                    objRequest.content.Set(item.Key, item.Value);
                }

                return objRequest.DoUpload<TResult>();
            }
            catch (Exception ex)
            {
                // Any failure, including a null parameter, returns TResult.Error() and is not
                // logged.
                return TResult.Error();
            }
        }

        private static AreaInfoModel PostUploadifyInfo(TBaseParameter baseParameter)
        {
            try
            {
                string moduleName = "gaData";
                UploadDataHelper objRequest = new UploadDataHelper(baseParameter.Method, moduleName);
                Dictionary<string, string> Dic = baseParameter.ToDictionary();

                if (Dic.ContainsKey("signature"))
                {
                    Dic.Remove("signature");
                }

                foreach (var item in Dic)
                {
                    objRequest.content.Set(item.Key, item.Value);
                }
                return objRequest.DoUpload<AreaInfoModel>();
            }
            catch (Exception ex)
            {
                // Failures yield a freshly constructed AreaInfoModel and are not logged.
                return new AreaInfoModel();
            }
        }

        /// <summary>
        /// 获取税务机关区域信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static AreaInfoModel RefreshGovernmentAreaInfo(long id)
        {
          
            var inputParams = new
            {
                id = id
            };

            string urlStr = _serviceUrl + "getTaxOfficeInfo/";
            // For id 42 the body is {"id":42}, posted to the base URL followed by
            // "getTaxOfficeInfo/dllInterface/fInstance"; nothing here catches exceptions from
            // HttpPost.
            string inputJson = JsonConvert.SerializeObject(inputParams);

            return TAreaHttpClient.HttpPost<AreaInfoModel>(urlStr + "dllInterface/fInstance", inputJson);
        }

        public static List<AgentInfo> GetPtAgentInfo(TBaseParameter agentParams)
        {
            try
            {
                // Any exception that escapes here is discarded, and an empty list is returned
                // instead.
                return PostUploadifyInfo(agentParams).data;
            }

            catch (Exception ex)
            {

            }

            return new List<AgentInfo>();
        }
    }
}
