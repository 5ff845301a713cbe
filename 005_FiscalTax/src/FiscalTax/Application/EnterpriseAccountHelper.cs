/*
 * Holds a CPU identifier field and exposes an entry point for chain authorization.
 */
using FiscalTax.Application;
using FiscalTax.Application.DTO;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Framework;
using FiscalTax.Infrastructure;
using Newtonsoft.Json;
using System;


namespace FiscalTax.Application
{
    public class EnterpriseAccountHelper
    {
        private static readonly string _serviceUrl;
        private static readonly string _baseDir;

        /// <summary>
        /// Runs once before first use, so every later call shares the same URL and base directory.
        /// </summary>
        static EnterpriseAccountHelper()
        {
            try
            {
                // BaseDirectory is joined directly to the file name, so the INI file is expected
                // beside the executable.
                string iniPath = AppDomain.CurrentDomain.BaseDirectory + INIHelper.CfgFileName;
                _serviceUrl = INIHelper.Read("SETTING", "apiUrl", iniPath);
            }
            catch (Exception ex)
            {
                // A read failure is only logged, so the type still initializes; _serviceUrl stays
                // null until the check below.
                Logger.Error("", ex);
            }
            // Turning null into empty keeps the TrimEnd call in DownloadCustomInfo from throwing.
            if (string.IsNullOrEmpty(_serviceUrl))
            {
                _serviceUrl = "";
            }
            _baseDir = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// 上传客户登录信息
        /// </summary>
        /// <param name="enterpriseAccountInfo"></param>
        public static void UploadLoginInfo(EnterpriseAccountInfoParam enterpriseAccountInfo)
        {

            
        }

        /// <summary>
        /// 查看新用户是否之前在老平台上登录过，如果已登录过则请求订阅号返回原客户ID（参数同老接口）
        /// </summary>
        /// <param name="enterpriseAccountInfo"></param>
        public static void UploadLoginInfoUP(EnterpriseAccountInfoParamUP enterpriseAccountInfo)
        {
            
        }


        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="baseParameter"></param>
        private static CustomInfoModel PostUploadifyInfo(TBaseParameter baseParameter) {

            return null ;
        }
        #region 其他方法

        /// <summary>
        /// 客户身份验证
        /// </summary>
        /// <param name="getcustomInfo"></param>
        /// <returns></returns>
        public static bool DownloadCustomInfo(GetCustomerParams getcustomInfo) {
            try
            {
                // The same timestamp goes into both the body and the signed string, so they match.
                long timestamp = DataTimeHelper.GetTimeStamp();
                var rp = new
                {
                    taxcode = GlobalParameters.TaxNo,
                    noncestr = getcustomInfo.noncestr,
                    timestamp = timestamp,
                    sign = UserMd5.Encrypt(string.Format("{0}|{1}|{2}|{3}", GlobalParameters.TaxNo, timestamp, getcustomInfo.Method, "YOUR_SIGN_KEY"))
                };
                // TrimEnd plus "/" gives exactly one separator: a base "api/" with Method
                // "GetCustom" becomes "api/GetCustom".
                CustomerParams answer = JSONhelper.ConvertToObject<CustomerParams>(HttpHelper.PostJson(_serviceUrl.TrimEnd('/') + "/" + getcustomInfo.Method, JSONhelper.ToJson(rp)));
                // Find returns the first case-sensitive match on TaxNo. A null data list, or no
                // match, means verification fails.
                TCustomer customer = answer.data == null ? null : answer.data.Find(c => GlobalParameters.TaxNo.Equals(c.TaxNo));
                if (customer == null)
                {
                    return false;
                }
                // The result is whatever the insert reports. SZQY is filled from the customer's
                // SZQX, and EXTNO comes from the global settings, not the response.
                return new PlatformCustomRepository().Insert(new PLATFORM_CUSTOM
                {
                    CUSNAME = customer.CusName,
                    TAXNO = customer.TaxNo,
                    EXTNO = GlobalParameters.ExtNo,
                    CUSTYPE = customer.CusType,
                    PTVERSION = customer.ptverion,
                    VERSION = customer.kpversion,
                    SZSF = customer.SZSF,
                    SZCS = customer.SZCS,
                    SZQY = customer.SZQX,
                    JBR = customer.JBR,
                    JBRSFZH = customer.JBRSFZH,
                    CREATETIME = DateTime.Now
                });
            }
            catch (Exception ex)
            {
                // Any failure in signing, posting, parsing or inserting ends here as false.
                Logger.Error(ex, "获取客户信息失败");
                return false;
            }
        }




        #endregion
    }
}
