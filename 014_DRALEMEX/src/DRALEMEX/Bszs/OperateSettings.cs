/*
 * Resolves a fixed XML config file in the config folder beside the executing assembly, and loads
 * XML documents, first creating the file with a UTF-8 declaration and an empty configure root when
 * the path does not exist.
 */
using System;
using System.Xml;
using System.Reflection;
using System.IO;

namespace DRALEMEX.Bszs
{
    public class OperateSettings
    {
        static string BasicConfigFileName;
        static OperateSettings()
        {
            // CodeBase is a file URI, so it goes through Uri.LocalPath to get a file system path
            // before the directory is taken.
            BasicConfigFileName = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath) + @"/config/指标.xml";
        }


        /// <summary>
        /// Creates only the file, not its folder, so a missing directory makes Save throw. An
        /// existing file is loaded as it is, and malformed XML makes Load throw.
        /// </summary>
        public static XmlDocument CreateOrGetXml(string xmlPath)
        {
            if (!System.IO.File.Exists(xmlPath))
            {
                XmlDocument doc = new XmlDocument();
                XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                doc.AppendChild(dec);

                XmlElement root = doc.CreateElement("configure");
                doc.AppendChild(root);

                doc.Save(xmlPath);
            }
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(xmlPath);
            return xmlDoc;
        }

        public static void addElementOfXml(XmlDocument doc, String parent, string name, string value)
        {

        }

        public static string GetConfigItem(string fileName, string sectionName, string itemName)
        {

            return "";
        }

        public static void SetConfigItem(string fileName, string sectionName, string itemName, string value)
        {

        }

        public static string GetBasicConfigItem(string sectionName, string itemName)
        {

            return "";
        }

        public static void SetBasicConfigItem(string sectionName, string itemName, string value)
        {

        }
    }
}
