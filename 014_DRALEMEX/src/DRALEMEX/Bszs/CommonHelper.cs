/*
 * Serializes objects to XML strings with XmlSerializer, using the runtime type of the argument. It
 * writes into a MemoryStream and decodes the bytes as UTF-8.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.IO;

namespace DRALEMEX.Bszs
{
    public class CommonHelper
    {
        /// <summary>
        /// Uses an XmlWriter set to UTF-8 with indentation. The other two methods serialize
        /// straight to the stream with default settings.
        /// </summary>
        public string serializeXml(object data)
        {
            XmlSerializer serializer = new XmlSerializer(data.GetType());
            System.IO.MemoryStream mem = new System.IO.MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.Indent = true;
            XmlWriter writer = XmlWriter.Create(mem, settings);

            serializer.Serialize(writer, data);
            return Encoding.UTF8.GetString(mem.ToArray());
        }

        

        public DataTable JsonToDatatable(string json)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(json);
        }

        public string serilizeListToXml<T>(List<T> lst)
        {
            XmlSerializer sz = new XmlSerializer(lst.GetType());
            MemoryStream bufStream = new MemoryStream();
            sz.Serialize(bufStream, lst);
            return Encoding.UTF8.GetString(bufStream.ToArray());
        }
        /// <summary>
        /// 将数据模型序列化为 xml 文件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="lst"></param>
        /// <returns></returns>
        public string serilizeModelToXml<T>(T lst)
        {
            // Uses lst.GetType(), so a derived instance is written as its own type rather than as
            // T, and a null argument throws.
            XmlSerializer sz = new XmlSerializer(lst.GetType());
            MemoryStream bufStream = new MemoryStream();
            sz.Serialize(bufStream, lst);
            return Encoding.UTF8.GetString(bufStream.ToArray());
        }
    }
}
