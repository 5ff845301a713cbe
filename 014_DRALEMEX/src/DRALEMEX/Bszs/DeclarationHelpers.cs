using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Microsoft.Win32;

namespace DRALEMEX.Bszs
{
    /// <summary> 清除或保存一组表格行的请求 </summary>
    public class ClearOrSaveRequestModel<T>
    {
        public List<T> lst { get; set; }
    }

    /// <summary> 期初数所属的表单 </summary>
    public class SpareFormData
    {
        public string FormId { get; set; }
        public string Name { get; set; }
    }

    public static class FormNames
    {
        public const string YbnsrMainTb = "YbnsrMainTb";
    }

    /// <summary> 表单上保存过的值，存在注册表 HKCU\Software\DRALEMEX\表单 之下 </summary>
    public static class FormDataReg
    {
        public static string GetValue(string formId, string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\DRALEMEX\" + formId))
                return key?.GetValue(name) as string;
        }
    }

    /// <summary> 申报人信息在各表之间的传递 </summary>
    public static class BridgeWorker
    {
        /// <summary> 申报人姓名 </summary>
        public static string _sbrxm;

        /// <summary> 上次取申报人加密信息时提交的数据 </summary>
        public static string _sbrUrl_YHJM;
    }

    public static class HttpUtils
    {
        /// <summary> 以 JSON 提交并返回应答；地址按电子税务局设置改写 </summary>
        public static string PostReqIgnoreCert(string url, string data)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(HttpHelper.PortalUrl(url));
            request.Method = "POST";
            request.ContentType = "application/json";
            byte[] body = Encoding.UTF8.GetBytes(data);
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }

    /// <summary> WebService 调用结果的缓存：lstName 中的方法只调用一次 </summary>
    public static class MethodHelper
    {
        public static List<string> lstName = new List<string>();
        public static ConcurrentDictionary<string, object> hydictionName_Object = new ConcurrentDictionary<string, object>();
    }

    /// <summary> 当前登录 </summary>
    public static class Session
    {
        public static LoginInfo CurrentLoginInfo { get; set; }
        public static string CookieUrl { get; set; }
    }
}
