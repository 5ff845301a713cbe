using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Xml.Linq;
using Fiscal.UpdateKpFile.Dto;

namespace Fiscal.UpdateKpFile
{
    public static class Function
    {
        public static string GetMacByNetworkInformation()
        {
            return FiscalTax.Framework.MachineInfo.GetMacAddress();
        }
    }

    public class HttpHelper
    {
        /// <summary> POST 表单参数，返回应答文本；请求失败时返回空串 </summary>
        public string GetResponse(string url, string param)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return client.UploadString(url, param);
                }
            }
            catch (WebException ex)
            {
                Console.WriteLine("请求 " + url + " 失败：" + ex.Message);
                return "";
            }
        }
    }

    public static class XmlHelper
    {
        /// <summary> 应答 XML 中第一个名为 attr 的属性值；没有或不是 XML 时返回空串 </summary>
        public static string GetAttrValue(string xml, string attr)
        {
            try
            {
                XAttribute found = XDocument.Parse(xml).Descendants().Select(e => e.Attribute(attr)).FirstOrDefault(a => a != null);
                return found == null ? "" : found.Value;
            }
            catch (System.Xml.XmlException)
            {
                return "";
            }
        }

        /// <summary> 把授权信息写成 tax.dll（XML），append 为 true 时加在已有内容之后 </summary>
        public static void save(string destFile, string dir, List<TaxnoDto> dtoList, bool append = false)
        {
            XElement root = append && File.Exists(destFile) ? XElement.Load(destFile) : new XElement("Taxes", new XAttribute("dir", dir));
            foreach (TaxnoDto dto in dtoList)
                root.Add(new XElement("Tax", typeof(TaxnoDto).GetProperties().Where(p => p.DeclaringType == typeof(TaxnoDto))
                    .Select(p => new XAttribute(p.Name, p.GetValue(dto) ?? ""))));
            root.Save(destFile);
        }

        public static string getConfigBuffer(string file)
        {
            return File.Exists(file) ? File.ReadAllText(file, Encoding.Default) : "";
        }
    }
}
