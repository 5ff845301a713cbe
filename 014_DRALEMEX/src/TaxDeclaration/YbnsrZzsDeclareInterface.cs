/*
 * Groups the declaration operations in one class: whole-declaration calls, a save and a
 * hidden-data getter for each of four attachment forms, the deduction-or-exemption save and the
 * main-table save. Every save and declare method returns true and every getter returns null. Only
 * SaveDeduceOrFreeData reads its argument, copying its lists into request wrappers. Two private
 * helpers turn data into XML strings: one goes from list to JSON to DataTable to DataSet XML
 * through the shared helper field, and the other runs XmlSerializer on any object.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace TaxDeclaration
{
    public class YbnsrZzsDeclareInterface : InterfaceBase
    {
        /// <summary>
        /// Supplies JsonToDatatable, the only helper member called here, to serilizeListToXml.
        /// </summary>
        private readonly CommonHelper helper;

        public bool ExecuteDeclare(DeclareNature DeclareType)
        {
            return true;
        }

        /// <summary>
        /// Returns true without reading postData, so directDeclare has no effect on the result.
        /// </summary>
        public bool DeclareYbnsrZzs(YbnsrZzsPostData postData, bool directDeclare = false)
        {
            return true;
        }

        public bool SaveAttMateriaOne(AttMateriaOnePostData saveData, DeclareNature declareNature)
        {
            return true;
        }

        /// <summary>
        /// Always returns null, like the other hidden-data getters here, so callers must check
        /// before use.
        /// </summary>
        public AttMateriaOneHideData GetAttMateriaOneHideData()
        {
            return null;
        }

        public bool SaveAttMateriaTwo(AttMateriaTwoPostData saveData, DeclareNature declareNature)
        {
            return true;
        }

        public AttMateriaTwoHideData GetAttMateriaTwoHideData()
        {
            return null;
        }

        public bool SaveAttMateriaThree(AttMateriaThreePostData saveData, DeclareNature declareNature)
        {
            return true;
        }

        public AttMateriaThreeHideData GetAttMateriaThreeHideData()
        {
            return null;
        }

        public bool SaveAttMateriaFour(AttMateriaFourPostData saveData, DeclareNature declareNature)
        {
            return true;
        }

        public AttMateriaFourHideData GetAttMateriaFourHideData()
        {
            return null;
        }

        /// <summary>
        /// Builds the same wrappers as the standalone deduction-or-exemption interface, plus a
        /// second copy of jsxmLst and a copy of jmxmLst, for seven in all. A null list throws
        /// ArgumentNullException from Where; otherwise the method always returns true.
        /// </summary>
        public bool SaveDeduceOrFreeData(YbnsrDeduceOrFreePostData mainData, DeclareNature declaretype)
        {
            var zjqr = new ClearOrSaveRequestModel<DeductionItemModel>
            {
                lst = mainData.jsxmLst.Where<DeductionItemModel>(x => true).ToList<DeductionItemModel>()
            };
            var clearordsaveInfo = new ClearOrSaveRequestModel<ExemptionItemModel>
            {
                lst = mainData.sjxmLst.Where<ExemptionItemModel>(x => true).ToList<ExemptionItemModel>()
            };
            var clearordsaveInfo2 = new ClearOrSaveRequestModel<ExemptionItemModel>
            {
                lst = mainData.yzpnsrxmLst.Where<ExemptionItemModel>(x => true).ToList<ExemptionItemModel>()
            };
            var zjqr2 = new ClearOrSaveRequestModel<DeductionItemModel>
            {
                lst = mainData.jsxmLst.Where<DeductionItemModel>(x => true).ToList<DeductionItemModel>()
            };
            var clearordsaveInfo3 = new ClearOrSaveRequestModel<ExemptionItemModel>
            {
                lst = mainData.jmxmLst.Where<ExemptionItemModel>(x => true).ToList<ExemptionItemModel>()
            };
            var clearordsaveInfo4 = new ClearOrSaveRequestModel<ExemptionItemModel>
            {
                lst = mainData.sjsrxmLst.Where<ExemptionItemModel>(x => true).ToList<ExemptionItemModel>()
            };
            var clearordsaveInfo5 = new ClearOrSaveRequestModel<ExemptionItemModel>
            {
                lst = mainData.ztsrxmLst.Where<ExemptionItemModel>(x => true).ToList<ExemptionItemModel>()
            };
            return true;
        }

        /// <summary>
        /// Serializes the list to JSON, converts that through helper.JsonToDatatable and reads the
        /// table back as DataSet XML, where each item becomes an OutTable element with one child
        /// per column. Returns null when no XML text or no root element results.
        /// </summary>
        private string serilizeListToXml<T>(List<T> lst)
        {
            string result = null;
            string text = null;
            using (DataTable dataTable = this.helper.JsonToDatatable(JsonConvert.SerializeObject(lst)))
            {
                using (DataSet dataSet = new DataSet())
                {
                    dataSet.Clear();
                    // The table name becomes the element name of every row in the output.
                    dataTable.TableName = "OutTable";
                    dataSet.Tables.Add(dataTable);
                    text = dataSet.GetXml();
                }
                if (string.IsNullOrEmpty(text))
                {
                    result = null;
                }
                else
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.LoadXml(text);
                    if (xmlDocument.DocumentElement == null)
                    {
                        result = null;
                    }
                    else
                    {
                        // Walks rows, then columns, and clears any column element that has child
                        // nodes with RemoveAll, which drops both its children and its attributes.
                        // A text value counts as a child node, so for
                        // <OutTable><a>1</a></OutTable> the a element is left empty.
                        foreach (XmlNode xmlNode in xmlDocument.DocumentElement.ChildNodes)
                        {
                            if (xmlNode.ChildNodes != null && xmlNode.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode xmlNode2 in xmlNode.ChildNodes)
                                {
                                    if (xmlNode2.ChildNodes != null && xmlNode2.ChildNodes.Count > 0)
                                    {
                                        xmlNode2.RemoveAll();
                                    }
                                }
                            }
                        }
                        // OuterXml of the root gives the root element and its contents, with no
                        // XML declaration in front.
                        result = xmlDocument.DocumentElement.OuterXml;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Serializes any object with an XmlSerializer built for its runtime type and returns the
        /// text. If data is null, GetType throws NullReferenceException.
        /// </summary>
        private string serializeXml(object data)
        {
            string result;
            using (DataSet dataSet = new DataSet("NewDataSet"))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(data.GetType());
                XmlDataDocument xmlDataDocument = new XmlDataDocument(dataSet);
                {
                    StringWriter stream = new StringWriter();
                    new XmlTextWriter(new StringWriter()).WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                    xmlDataDocument.DocumentElement?.RemoveAttribute("xmlns", "http://www.w3.org/2000/xmlns/");
                    // Serialization output goes to stream, and the text of stream becomes the
                    // result.
                    xmlSerializer.Serialize(new XmlTextWriter(stream), data);
                    result = stream.ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Like the standalone main-table interface, this always returns true, and the getter below
        /// always returns null.
        /// </summary>
        public bool SaveMainTbData(YbnsrMainTbPostData mainData, DeclareNature declareType)
        {
            return true;
        }

        public YbnsrMainTbHideData GetYbnsrMainTbHideData()
        {
            return null;
        }
    }
}
