/*
 * Sends a signed request to an upload service. The caller sets head and content, then calls
 * DoUpload. DataContent.DoSignature stamps the head with a UTC millisecond timestamp and a new
 * GUID nonce, and stores an uppercase HMAC-SHA256 hex signature over its sorted fields plus the
 * secret. DoUpload then serializes head to JSON, serializes content to JSON and hex-encodes its
 * UTF-8 bytes, passes both to UploadAPI.ConnectAPI, and deserializes the reply into ReturnType<T>.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace uninstall
{
    public class UploadDataHelper
    {
        /// <summary>
        /// Both head and content must be assigned before DoUpload, which uses them directly.
        /// </summary>
        public DataHead head { get; set; }
        public DataContent content { get; set; }
        /// <summary>
        /// actionName
        /// </summary>
        private string actionName;
        /// <summary>
        /// moduleName
        /// </summary>
        private string moduleName;
        /// <summary>
        /// serviceUrl
        /// </summary>
        private string serviceUrl;
        /// <summary>
        /// 构造函数
        /// </summary>
        public UploadDataHelper(string action,string module)
        {
            this.actionName=action;
            this.moduleName = module;
        }
        public ReturnType<T> DoUpload<T>(string secret = "UPLOAD_SECRET")
        {
            
            // Signing runs first, so the serialized head carries a fresh timestamp, nonce and
            // signature on each call.
            this.content.DoSignature(this.head, this.actionName, secret);

            JavaScriptSerializer javaScriptSerializer = new JavaScriptSerializer();
            string requestBodyParam = javaScriptSerializer.Serialize(this.head);
            javaScriptSerializer = new JavaScriptSerializer();
            string requestDataParam = javaScriptSerializer.Serialize(this.content); ;
            // The content is sent as the uppercase hex of its JSON text's UTF-8 bytes.
            requestDataParam = convertToHex(requestDataParam);
          
            var t =
                javaScriptSerializer.Deserialize<ReturnType<T>>(UploadAPI.ConnectAPI(requestBodyParam, requestDataParam));
            // success is set here after deserializing, not read from the reply, so it means the
            // call returned and parsed.
            t.success = true;
            return t;

        }


        /// <summary>
        /// convertToHex
        /// </summary>
        private static string convertToHex(string s, string charset = "utf-8", bool fenge = false )
        {
            // Example: "AB" in UTF-8 gives 4142; with fenge true it gives 41 42, with no space
            // after the last byte.
            System.Text.Encoding chs = System.Text.Encoding.GetEncoding(charset);

            byte[] bytes = chs.GetBytes(s);

            System.Text.StringBuilder newStr = new System.Text.StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                newStr.Append(bytes[i].ToString("X2"));
                if (fenge && (i != bytes.Length - 1))
                {
                    newStr.Append(" ");
                }
            }
            return newStr.ToString();
        }

    }

    public class DataHead
    {
        public string timestamp { get; set; }

        public string signature { get; set; }

        public string noncestr { get; set; }

    }
    public class DataContent
    {
        public void DoSignature(DataHead head, string action, string secret)
        {
            // initHead runs first, so the signature covers the newly set timestamp and noncestr.
            initHead(head);

            // Takes every DataHead property except signature, ordered by name, which puts noncestr
            // before timestamp.
            var properties = from p in head.GetType().GetProperties()
                             where p.Name != "signature"
                             orderby p.Name
                             select p;
            {
                var values = from s in properties
                             select s.Name + "=" + s.GetGetMethod().Invoke(head, null);
                // The signed text looks like noncestr=<guid>|timestamp=<ms>|<secret>; the secret
                // is part of the hashed text, not the argument used as the HMAC key.
                head.signature = sha256Encrypt(string.Join("|", values) + "|" + secret, "");
            }

        }
        /// <summary>
        /// initHead
        /// </summary>
        private void initHead(DataHead head)
        {
            // Milliseconds since the Unix epoch in UTC, truncated to a whole number and stored as
            // text.
            head.timestamp = ((long)((DateTime.UtcNow -
                    new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds)).ToString();
            head.noncestr = Guid.NewGuid().ToString();
        }
        /// <summary>
        /// concatElse
        /// </summary>
        protected virtual string concatElse() { return null; }
        /// <summary>
        /// sha256Encrypt
        /// </summary>
        private string sha256Encrypt(string data, string secret)
        {
            string strRet;

            var iSecret = System.Text.Encoding.UTF8.GetBytes(secret);
            var iData = System.Text.Encoding.UTF8.GetBytes(data);
            using (var myHMACSHA256 = new System.Security.Cryptography.HMACSHA256(iSecret))
            {
                // The 32-byte HMAC-SHA256 result becomes 64 lower-case hex digits, which are then
                // upper-cased.
                var byteStr = myHMACSHA256.ComputeHash(System.Text.Encoding.UTF8.GetBytes(data));
                strRet = "";
                for (int i = 0; i < byteStr.Length; i++)
                {
                    strRet += byteStr[i].ToString("x2");
                }
                strRet = strRet.ToUpperInvariant();
            }
            return strRet;
        }
        /// <summary>
        /// 用于ASCII码的大小写排序
        /// </summary>
        private class CompareStringByAscii : IComparer<string>
        {
            public int Compare(string x, string y)
            {
                byte[] b1 = System.Text.Encoding.UTF8.GetBytes(x);
                byte[] b2 = System.Text.Encoding.UTF8.GetBytes(y);
                int minLen = Math.Min(b1.Length, b2.Length);
                for (int i = 0; i < minLen; i++)
                {
                    if (i > 0)
                    {
                        bool flag1 = (50000000 < (b1[i - 1] * 1000000L + b1[i])) && ((50000000 + 32000000) > (b1[i - 1] * 1000000L + b1[i]));
                        bool flag2 = (50000000 < (b2[i - 1] * 1000000L + b2[i])) && ((50000000 + 32000000) > (b2[i - 1] * 1000000L + b2[i]));
                        if (flag1 && flag2)
                        {
                            continue;
                        }
                        if (flag1 != flag2)
                        {
                            return flag1 ? 1 : -1;
                        }
                    }
                    if (b1[i] > b2[i]) return 1;
                    if (b1[i] < b2[i]) return -1;
                }
                return b1.Length > b2.Length ? 1 : b1.Length == b2.Length ? 0 : -1;
            }
        }
    }

    /// <summary>
    /// 上传接口的返回类型.
    /// 内含泛型
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ReturnType<T>
    {
        /// <summary>
        /// 返回码,
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// Set by DoUpload after deserialization.
        /// </summary>
        public bool success { get; set; }
        /// <summary>
        /// The reply's payload, deserialized as T.
        /// </summary>
        public T obj { get; set; }

    }
}
