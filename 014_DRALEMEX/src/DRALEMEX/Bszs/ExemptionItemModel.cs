/*
 * Models one row of the VAT exemption detail table, read and written by XmlSerializer as a "msxm"
 * element, and can also render itself as seven numbered "cw" cell elements. It has the same
 * structure as the deduction row: the code lives in ExemptionTypeCode, which serialization skips,
 * and is exposed through DmForXml, which falls back to it when no explicit value is set.
 * IsEmptyRow reports whether all six text columns equal the empty string.
 */
using System;
using System.Xml.Serialization;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 单行
    /// </summary>
    [XmlRoot(ElementName = "msxm")]
    public class ExemptionItemModel
    {
        #region 免税项目代码

        /// <summary>
        /// 一般纳税人增值税减免税明细表（免税项目）
        /// 合计
        /// </summary>
        public const string TotalLabel = "合计";

        /// <summary>
        /// 出口免税
        /// </summary>
        public const string ExportExemption = "出口免税";

        /// <summary>
        /// 其中：跨境服务
        /// </summary>
        public const string CrossBorderServiceLabel = "其中：跨境服务";

        /// <summary>
        /// 0001129999 | SXA031999999|其他|其他
        /// </summary>
        public const string OtherExemptionCode = "0001129999 | SXA031999999|其他|其他";

        /// <summary>
        /// 0001120604 | SXA031901113|疫情防控期间，提供生活服务取得的收入免征增值税|《财政部 税务总局关于支持新型冠状病毒感染的肺炎疫情防控有关税收政策的公告》
        /// 财政部 税务总局公告2020年第8号第五条
        /// </summary>
        public const string EpidemicServiceExemption = "0001120604 | SXA031901113|疫情防控期间，提供生活服务取得的收入免征增值税|《财政部 税务总局关于支持新型冠状病毒感染的肺炎疫情防控有关税收政策的公告》" +
                                             " 财政部 税务总局公告2020年第8号第五条";
        /// <summary>
        /// Five known row labels and codes, in the order total, export, cross-border service,
        /// other, epidemic service; the array is static and shared by every instance.
        /// </summary>
        public static string[] ExemptionCodes = { TotalLabel, ExportExemption, CrossBorderServiceLabel, OtherExemptionCode, EpidemicServiceExemption };
        #endregion

        /// <summary>
        /// Null means no explicit XML code has been set, so DmForXml falls back to
        /// ExemptionTypeCode.
        /// </summary>
        private string _msxz_dm;
        /// <summary>
        /// 免税性质代码（传出XML时特定格式的字段）
        /// </summary>
        [XmlElement(ElementName = "msxz_dm")]
        public string DmForXml
        {
            get
            {
                // Only null triggers the fallback; an empty string assigned through DmForXml is
                // returned as is and replaces the ExemptionTypeCode value in the output.
                if (_msxz_dm == null)
                    return this.ExemptionTypeCode;
                return _msxz_dm;
            }
            set
            {
                _msxz_dm = value;
            }
        }

        #region 属性

        /// <summary>
        /// 免税性质代码（传出XML时不能直接使用 xml不支持“|”符号）
        /// </summary>
        [XmlIgnore]
        public string ExemptionTypeCode { get; set; }
        /// <summary>
        /// 免税性质（行次）标签名 
        /// </summary>
        [XmlElement(ElementName = "msxz_lc")]
        public string ExemptionLine { get; set; }
        /// <summary>
        /// 本期免征额
        /// </summary>
        [XmlElement(ElementName = "msxz_c2")]
        public string ExemptionColumn2 { get; set; }
        /// <summary>
        /// 本期减征额
        /// </summary>
        [XmlElement(ElementName = "msxz_c3")]
        public string ExemptionColumn3 { get; set; }
        /// <summary>
        /// 期初已征税额
        /// </summary>
        [XmlElement(ElementName = "msxz_c4")]
        public string ExemptionColumn4 { get; set; }
        /// <summary>
        /// 本年累计免征增值税额
        /// </summary>
        [XmlElement(ElementName = "msxz_c5")]
        public string ExemptionColumn5 { get; set; }
        /// <summary>
        /// 本年累计减征增值税额
        /// </summary>
        [XmlElement(ElementName = "msxz_c6")]
        public string ExemptionColumn6 { get; set; }
        #endregion

        /// <summary>
        /// 生成本行的单元格XML
        /// </summary>
        /// <param name="xh">首个单元格序号</param>
        /// <returns></returns>
        public string ToString(int xh)
        {
            // Each ++xh runs in left-to-right order, so for xh = 10 the cells are numbered 10 to
            // 16, holding the line label, columns 2 to 6, and finally the code in cell 16.
            return @"<cw xh=""" + xh + @"""><![CDATA[" + ExemptionLine + @"]]></cw>" +
                   @"<cw xh=""" + ++xh + @"""><![CDATA[" + ExemptionColumn2 + @"]]></cw>" +
                   @"<cw xh=""" + ++xh + @"""><![CDATA[" + ExemptionColumn3 + @"]]></cw>" +
                   @"<cw xh=""" + ++xh + @"""><![CDATA[" + ExemptionColumn4 + @"]]></cw>" +
                   @"<cw xh=""" + ++xh + @"""><![CDATA[" + ExemptionColumn5 + @"]]></cw>" +
                   @"<cw xh=""" + ++xh + @"""><![CDATA[" + ExemptionColumn6 + @"]]></cw>" +
                   @"<cw xh=""" + ++xh + @"""><![CDATA[" + DmForXml + @"]]></cw>";
        }

        /// <summary>
        /// 是否为空行
        /// </summary>
        /// <returns></returns>
        public bool IsEmptyRow()
        {
            // A null column makes "".Equals return false, so such a row is not empty; the code in
            // DmForXml is ignored by this check.
            return
                "".Equals(this.ExemptionLine) && "".Equals(this.ExemptionColumn2)
                &&
                "".Equals(this.ExemptionColumn3) && "".Equals(this.ExemptionColumn4)
                &&
                "".Equals(this.ExemptionColumn5) && "".Equals(this.ExemptionColumn6);
        }
    }
}
