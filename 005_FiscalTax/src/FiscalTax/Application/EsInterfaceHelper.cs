/*
 * Builds and sends one request: the constructor fixes the action name and a fresh GUID nonce, and
 * DoUpload stamps the time, fills the body with fixed login fields plus the action, nonce and
 * secret, signs a string built from them, and posts the body as JSON through HttpPost2.
 */
using System;
using System.Windows.Forms;
using FiscalTax.Application.DTO;
using FiscalTax.Framework;
using Newtonsoft.Json.Linq;

namespace FiscalTax.Application
{
    /// <summary>
    /// ES系统接口帮助类
    /// </summary>
    public class EsInterfaceHelper
    {
        /// <summary>
        /// 报文头部
        /// </summary>
        public DataHead head { get; set; }

        /// <summary>
        /// 报文内容
        /// </summary>
        public DataContent body { get; set; }

        private string actionName = null; //方法名称

        private string moduleName = null;  //模块名称

        private string serviceUrl = null;  //服务地址

        private static readonly string _baseDir;

        public string encodeData { get; set; }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="action">方法名称</param>
        /// <param name="module">模块名称</param>
        public EsInterfaceHelper(string action, string module = "esInterface")
        {
            actionName = action;
            moduleName = module;

            // The nonce is created once per instance, so every DoUpload call on the same instance
            // reuses it as both head.noncestr and reqId while the timestamp changes.
            head = new DataHead() {noncestr = Guid.NewGuid().ToString()};

            body = new DataContent();
        }

        /// <summary>
        /// 提交并返回JSON
        /// </summary>
        /// <param name="secret"></param>
        /// <returns></returns>
        public ReturnType<T> DoUpload<T>(string secret = "YOUR_INTERFACE_SECRET")
        {
            // Fourteen digits of local time, from year down to second.
            head.timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");

            body.Set("loginType", "ssk");

            body.Set("methodType", "JSON");

            body.Set("requestCode", actionName);

            body.Set("reqId", head.noncestr);

            body.Set("pt", "");

            body.Set("secret", secret);

            head.signature =
                DataHelper.GetSignByStr(
                    $"loginType=ssk&methodType=JSON&reqId={head.noncestr}&timeStep={head.timestamp}&pt=PT&methodId={actionName}&secret={secret}");

            // Only the body is serialized, so the head reaches the request only through the reqId
            // value copied into it.
            string parameter = JObject.FromObject(body).ToString();

            return TAreaHttpClient.HttpPost2<ReturnType<T>>("other", parameter);
        }
    }
}
