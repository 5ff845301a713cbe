/*
 * Base request body that signs itself. Subclass properties and pairs added through Set serialize
 * at one JSON level. DoSignature fills the head with a timestamp, a nonce and an HMAC-SHA256
 * signature over the action, the stored KHGXDM parameter, the timestamp, the nonce and the
 * concatElse text.
 */
using FiscalTax.Application.Repository;
using FiscalTax.Application.WebInterface;
using FiscalTax.Framework;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace FiscalTax.Application
{
    public class DataContent
    {
        /// <summary> Set 加入的字段，与子类的属性一起序列化在报文内容的同一层 </summary>
        [JsonExtensionData]
        private IDictionary<string, object> _fields = new Dictionary<string, object>();

        public void Set(string key, object value)
        {
            // Setting an existing key replaces its value instead of throwing.
            _fields[key] = value;
        }

        public void DoSignature(DataHead head, string action,string secret)
        {
            // initHead must run first, because it sets the timestamp and nonce that the signed
            // text includes.
            string customerCode = this.initHead(head);
            string text = this.concatElse();
            // Parts are joined with ~. For example, action A, code C, time 1500, nonce N and empty
            // extra text give A~C~1500~N~.
            string str = action + "~" + customerCode + "~" + head.timestamp + 
                "~" + head.noncestr + "~" + text;
              
            head.signature = this.sha256Encrypt(str, secret);
        }


        private string initHead(DataHead head)
        {
            string paramValue = new PlatformBaseConfigRepository().GetParamValue("KHGXDM");

            DateTime now = DateTime.UtcNow;
            DateTime dateTime = new DateTime(1970, 1, 1);
            TimeSpan span = now - dateTime;
            // Milliseconds since the Unix epoch in UTC, so 1.5 seconds after it gives 1500.
            head.timestamp = Convert.ToInt64(span.TotalMilliseconds).ToString();

            head.noncestr = ObjectEx.MakeRandomString(16, true);

            // Clears any earlier signature; DoSignature sets the new one afterwards.
            head.signature = "";
            return paramValue;

        }

        /// <summary>
        /// Hook for subclasses to append text to the signed string. The base adds nothing, leaving
        /// a trailing ~.
        /// </summary>
        protected virtual string concatElse()
        {
            return "";
        }


        /// <summary>
        /// Orders strings by the first position where they differ, comparing that one character
        /// with String.Compare. For abc and abd the loop stops at index 2 and compares c with d.
        /// </summary>
        class CompareStringByAscii : IComparer<String>
        {
            public int Compare(string x, string y)
            {
                int index = 0;
                while(x != null && y != null && index < x.Length && index < y.Length && String.Compare(x, index, y, index, 1)==0){
                    index++;
                }
                return String.Compare(x, index, y, index, 1);
            }
        }
 
        private string sha256Encrypt(string data, string secret)
        {
            string textEncode;
            HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret));
            byte[] arrEbucase = Encoding.UTF8.GetBytes(data);
            byte[] strSha256 = hmac.ComputeHash(arrEbucase);
            // The 32-byte HMAC becomes 44 Base64 characters.
            textEncode=Convert.ToBase64String(strSha256);

            string returnText = "";
            // Every character becomes a %XX escape, so 44 characters grow to 132. For example, A
            // becomes %41.
            for (int i = 0; i < textEncode.Length; i++)
                returnText += "" + Uri.HexEscape(textEncode[i]);
            returnText = returnText.Replace(":", "%3A");
            returnText = returnText.Replace("/", "%2F");
            returnText = returnText.Replace("%5C","");
            returnText = returnText.Replace("%20","");
            returnText = returnText.Replace("%5c", "");
            returnText = returnText.Replace("+", "%2B");
            return returnText;
        }

    }
}
