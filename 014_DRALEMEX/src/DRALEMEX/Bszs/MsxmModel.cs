/*
 * Models one row of the exemption detail table, serialized as an msxm XML element and also
 * rendered as numbered report cells. DmForXml and ReliefCode read and write the same backing
 * field, and ReliefCode is ignored by the XML serializer so the code is written once as msxz_dm.
 * IsEmptyRow decides whether a row is left out: ToString(int) returns an empty string for such
 * rows, and DeduceOrFreeTbPostMainData filters them out before numbering.
 */
using HtmlAgilityPack;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 免税项目（有很多类，注意分清楚）这个类是其中的免抵税额抵（免）税明细表
    /// 详询 免抵税额抵（免）税明细表 vue表单。考虑到，所有的免抵退都要用到，这个类提升至bszs类型下
    /// </summary>
    [XmlRoot(ElementName = "msxm")]//考虑到免抵退的提交，暂时为msxm类增加xml序列化特性
    public class MsxmModel
    {
        public const string TotalLabel = "合计";//合计行免税项目代码列的值
        public const string ExportExemptionLabel = "出口免税";
        public const string CrossBorderServiceLabel = "其中：跨境服务";
        public const string OtherServiceCode = "0001129999 | SXA031999999|其他|其他";
        public const string EpidemicServiceCode = "0001120604 | SXA031901113|疫情防控期间，提供生活服务取得的收入免征增值税|《财政部 税务总局关于支持新型冠状病毒感染的肺炎疫情防控有关税收政策的公告》 财政部 税务总局公告2020年第8号第五条";
        /// <summary>
        /// Codes whose rows may count as empty in IsEmptyRow; the array also holds the
        /// export-exemption and cross-border-service labels.
        /// </summary>
        public static string[] ExemptionCodes = { "028048 | 09989900200|跨境应税行为 零税率|《财政部 税务总局海关总署关于深化增值税改革有关政策的公告》 财政部 税务总局 海关总署公告2019年第39号",
            "0001129999 | SXA031999999|其他|其他",
            "0001120604 | SXA031901113|疫情防控期间，提供生活服务取得的收入免征增值协|《财政部 税务总局关于支持新型冠状病毒感染的肺炎疫情防控有关税收政策的公告》 财政部 税务总局公告2020年第8号第五条",
            ExportExemptionLabel,
            CrossBorderServiceLabel
        };
        /// <summary>
        /// Backing field shared by DmForXml and ReliefCode, so setting either one changes both.
        /// </summary>
        private string _msxz_dm;

        [XmlElement(ElementName = "msxz_dm")]
        public string DmForXml//用于序列化xml的字段
        { get => _msxz_dm; set => _msxz_dm = value; }
        /// <summary>
        /// Kept out of the XML so the shared code is not serialized twice.
        /// </summary>
        [XmlIgnore]
        public string ReliefCode
        { get => _msxz_dm; set => _msxz_dm = value; }//免税项目代码

        [XmlElement(ElementName = "msxz_lc")]
        public string ReliefLevel//允许编辑，但不能带有逗号和回车符号，否则json格式会不正确
        { get; set; }//免税项目名称

        [XmlElement(ElementName = "msxz_c2")]
        public string ReliefColumn2//免征额(自动生成)
        { get; set; }

        [XmlElement(ElementName = "msxz_c3")]
        public string ReliefColumn3//免抵税额(自动生成=（免征额-免抵退税额抵减额）)
        { get; set; }

        [XmlElement(ElementName = "msxz_c4")]
        public string ReliefColumn4//零税率应税服务免抵退税办法:退(免)税额(默认=0，或者录入0.00）
        { get; set; }

        [XmlElement(ElementName = "msxz_c5")]
        public string ReliefColumn5//零税率应税服务免抵退税办法:免抵税额(自动生成：第7列-第8列，最小为0)
        { get; set; }

        [XmlElement(ElementName = "msxz_c6")]
        public string ReliefColumn6//备注，默认显示空
        { get; set; }
        public string ToString(int xh)
        {
            //排除掉时情空行后，输出本行的单元格，xh 为首个单元格序号
            if (IsEmptyRow())
                return "";
            else
            {
                // The cell order matches the reduction rows: name, columns 2 to 6, then the code
                // as the last cell; with xh 1 the cells are numbered 1 to 7.
                return DeduceOrFreeTbPostMainData.Cells(xh, ReliefLevel, ReliefColumn2, ReliefColumn3, ReliefColumn4, ReliefColumn5, ReliefColumn6, DmForXml);
            }
        }
        public bool IsEmptyRow()//无需输入行：除了序号，其他字段均需要为空
        {
            // A row whose code is outside ExemptionCodes and is neither of the two code constants
            // is always treated as filled in, whatever its columns hold.
            if (!ExemptionCodes.Contains(ReliefCode) && ReliefCode != OtherServiceCode && ReliefCode != EpidemicServiceCode)
            { return false; }
            // Any non-empty value in columns 2 to 6 makes the row count as filled; ReliefLevel is
            // not checked, so a row with a listed code and only a name set still counts as empty.
            if (!string.IsNullOrEmpty(ReliefColumn2))
            { return false; }
            if (!string.IsNullOrEmpty(ReliefColumn3))
            { return false; }
            if (!string.IsNullOrEmpty(ReliefColumn4))
            { return false; }
            if (!string.IsNullOrEmpty(ReliefColumn5))
            { return false; }
            if (!string.IsNullOrEmpty(ReliefColumn6))
            { return false; }
            return true;
        }
    }
}
