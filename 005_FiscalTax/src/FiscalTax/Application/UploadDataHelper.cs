/*
 * Packages one request for a server module. The constructor records the action and module and
 * creates a head with a fresh GUID nonce and an empty content. DoUpload then timestamps and signs
 * the head, adds the action to the content, and posts only the content as JSON, passing the module
 * name as HttpPost's target.
 */
using System;
using FiscalTax.Application.DTO;
using FiscalTax.Framework;
using Newtonsoft.Json.Linq;

namespace FiscalTax.Application
{
    public class UploadDataHelper
    {
        /// <summary>
        /// 报文头部
        /// </summary>
        public DataHead head { get; set; }

        /// <summary>
        /// 报文内容
        /// </summary>
        public DataContent content { get; set; }

        private string actionName = null; //方法名称

        private string moduleName = null;  //模块名称

        private string serviceUrl = null;  //服务地址

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="action">方法名称</param>
        /// <param name="module">模块名称</param>
        /// <param name="url">服务地址</param>
        public UploadDataHelper(string action, string module = "ptpay", string url = "serviceUrl")
        {
            actionName = action;
            moduleName = module;
            serviceUrl = url;

            // The nonce is fixed per instance, so repeated DoUpload calls share it while the
            // timestamp and signature change.
            head = new DataHead() { noncestr = Guid.NewGuid().ToString() };
            content = new DataContent();
        }

        /// <summary>
        /// 提交并返回JSON
        /// </summary>
        /// <param name="secret"></param>
        /// <returns></returns>
        public ReturnType<T> DoUpload<T>(string secret = "YOUR_UPLOAD_SECRET")
        {
            head.timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            // The signed text is the secret, the 14-digit local timestamp and the nonce joined
            // with no separator; e.g. secret "s", timestamp T and nonce N give "sTN".
            head.signature = DataHelper.GetSignByStr(secret + head.timestamp + head.noncestr);

            content.Set("action", actionName);

            return TAreaHttpClient.HttpPost<ReturnType<T>>(moduleName, JObject.FromObject(content).ToString());
        }
        private static string convertToHex(string s, string charset = "utf-8", bool fenge = false)//16进制转换
        {
            if(s.Length > 6)
            {
                string strCode = s.Substring(s.Length - 5);

                string strAlgorithm = s.Substring(0, s.Length - 5);

                int intText = Convert.ToInt32(strCode);

                string strTextN = Convert.ToString(intText, 16).ToUpper();

                s = strAlgorithm + strTextN;

            }
            else
            {
                s = s + " ";//空格
            }
            System.Text.Encoding chs = System.Text.Encoding.GetEncoding(charset);
            byte[] bytes = chs.GetBytes(s);
            string str = "";
            for(int i = 0; i < bytes.Length; i++)
            {
                str += string.Format("{0:X} ", bytes[i]);
            }
            return str.Replace(" ", "");
        }

    }

}
