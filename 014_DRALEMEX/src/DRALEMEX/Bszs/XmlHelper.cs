/*
 * Converts between model objects and XML text with XmlSerializer. It writes UTF-8 through a memory
 * stream in one direction and reads UTF-8 bytes back in the other. The two methods share no state.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Web;
using HtmlAgilityPack;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// Xml转换类
    /// </summary>
    public class XmlHelper
    {
        /// <summary>
        /// 将模型转换为Xml字符串
        /// </summary>
        /// <param name="model">模型</param>
        /// <typeparam name="T">类型</typeparam>
        /// <returns></returns>
        public static string ModelToXml<T>(T model)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            System.Xml.XmlTextWriter xmlTW = new System.Xml.XmlTextWriter(ms, Encoding.UTF8);
            serializer.Serialize(xmlTW, model);

            System.IO.StreamReader reader = new System.IO.StreamReader(ms, Encoding.UTF8);
            // Rewinds the stream the serializer just wrote to, so ReadToEnd reads from the first
            // byte instead of the end.
            ms.Position = 0;
            var xml = reader.ReadToEnd();

            return xml;
        }
        /// <summary>
        /// 通过xml字符串获取
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="str"></param>
        /// <returns></returns>
        public static T XmlToModel<T>(string str) where T:class
        {
            var xmlns = "xmlns=\"http://www.chinatax.gov.cn/tirp/MaindataRoot\"";
            // Removing this exact declaration text leaves the elements with no namespace, so a T
            // mapped without one can match them. A declaration written with other spacing or
            // quotes is left unchanged.
            str = str.Replace(xmlns, "");
            //UTF-8
            byte[] xmlBytes = Encoding.UTF8.GetBytes(str);

            MemoryStream inputStream = new MemoryStream(xmlBytes);

            XmlSerializer serializer = new XmlSerializer(typeof(T));
            T result;
            using (XmlReader reader = XmlReader.Create(inputStream))
            {
                result = (T)serializer.Deserialize(reader);
            }
            return result;
        }
    }
}
