/*
 * Data classes for a deduction or exemption table. They cover an opening-balance row holder,
 * request parameters (activity, reportname, Category) that need a DeclareNature to construct, and
 * JsxmModel, an XML-mapped row holding a tax-type code, a level and columns 2 to 6, plus shared
 * code constants.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using HtmlAgilityPack;
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// Plain row holder with no base class, unlike the BaseModel-derived parameter class below.
    /// </summary>
    public class DeduceOrFreeTbQcSingleData
    {
        /// <summary>
        /// 期初余额,减免税数据上的
        /// </summary>
        public string LineName { get; set; }
        /// <summary>
        /// 期初余额
        /// </summary>
        public string TaxiationCode { get; set; }
        /// <summary>
        /// 期初余额,年初未抵减额那一行
        /// </summary>
        public string BalanceInit { get; set; }
    }

    /// <summary>
    /// 获取报文参数
    /// </summary>
    class DeduceOrFreeTbGetUrlParamData : BaseModel
    {
        public string activity { get; set; }
        public string reportname { get; set; }
        public string Category { get; set; }

        public DeduceOrFreeTbGetUrlParamData(DeclareNature declareNature)
        {
        }
    }

    #region 表格数据类
    /// <summary>
    /// XmlRoot makes XmlSerializer write and read this class under the element name jsxm.
    /// </summary>
    [XmlRoot(ElementName = "jsxm")]
    public class JsxmModel
    {
        /// <summary>
        /// Shared label constant, so code that checks rows can compare against it rather than
        /// repeating the literal.
        /// </summary>
        public const string TotalLabel = "合计";

        public const string ItemCodeA = "0001129914 | SXA031900185|购置增值税税控系统专用设备抵减增值税|《财政部 国家税务总局关于增值税税控系统专用设备和技术维护费用抵减增值税税额有关政策的通知》 财税〔2012〕15号";
        public const string ItemCodeB = "0001129924 | SXA031900512|已使用固定资产减征增值税|《财政部 国家税务总局关于简并增值税征收率政策的通知》 财税〔2014〕57号第一条";
        public const string ItemCodeC = "0001011608 | SXA031901121|对湖北省外的小规模纳税人减按1%征收率征收增值税|《财政部  税务总局关于支持个体工商户复工复业增值税政策的公告》 财政部 税务总局公告2020年第13号";

        /// <summary>
        /// Each entry is two codes joined by a single pipe with no spaces, a different format from
        /// the ItemCode constants above.
        /// </summary>
        public static string[] ItemCodes = { "00021861|SXA020400791", "00021863|SXA020400791", "00021865|SXA020400791", "00180064|SXA020401103" };

        /// <summary>
        /// 避免报错用
        /// </summary>
        [XmlElement(ElementName = "jsxz_dm")]
        public string DmForXml { get { return TaxTypeCode; } set { TaxTypeCode = value; } }

        /// <summary>
        /// 避免报错用
        /// </summary>
        private string _taxTypeCode;

        /// <summary>
        /// TaxTypeCode is excluded from XML, so the value is written once, under jsxz_dm through
        /// DmForXml. Both properties share _taxTypeCode, so setting either one changes the other.
        /// </summary>
        [XmlIgnore]
        public string TaxTypeCode { get { return _taxTypeCode; } set { _taxTypeCode = value; } }
        /// <summary>
        /// These properties have no XML attributes, so XmlSerializer uses their property names as
        /// element names.
        /// </summary>
        public string TaxTypeLevel { get; set; }
        public string TaxTypeColumn2 { get; set; }
        public string TaxTypeColumn3 { get; set; }
        public string TaxTypeColumn4 { get; set; }
        public string TaxTypeColumn5 { get; set; }
        public string TaxTypeColumn6 { get; set; }
    }
    #endregion
}
