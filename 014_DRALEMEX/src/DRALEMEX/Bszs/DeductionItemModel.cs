/*
 * Models one row of the VAT deduction detail table, read and written by XmlSerializer as a "jsxm"
 * element, and can also render itself as seven numbered "cw" cell elements. The item code is held
 * in DeductionTypeCode, which the serializer skips, and is exposed through DmForXml, which returns
 * its own stored value when one is set and otherwise falls back to DeductionTypeCode. IsEmptyRow
 * lets callers tell whether the six text columns are all blank.
 */
using System;
using System.Xml.Serialization;

namespace DRALEMEX.Bszs
{
    [XmlRoot(ElementName = "jsxm")]
    public class DeductionItemModel
    {
        #region 计算项目代码
        /// <summary>
        /// 一般纳税人增值税减免税明细表（计算项目）
        /// 合计
        /// </summary>
        public const string TotalLabel = "合计";
        /// <summary>
        /// 0001129914 | SXA031900185|购置增值税税控系统专用设备抵减增值税|《财政部 国家税务总局关于增值税税控系统专用设备和技术维护费用抵减增值税税额有关政策的通知》 财税〔2012〕15号
        /// </summary>
        public const string VatControlDeviceDeduction = "0001129914 | SXA031900185|购置增值税税控系统专用设备抵减增值税|《财政部 国家税务总局关于增值税税控系统专用设备和技术维护费用抵减增值税税额有关政策的通知》 财税〔2012〕15号";
        /// <summary>
        /// 0001129924 | SXA031900512|已使用固定资产减征增值税|《财政部 国家税务总局关于简并增值税征收率政策的通知》 财税〔2014〕57号第一条
        /// </summary>
        public const string UsedFixedAssetReduction = "0001129924 | SXA031900512|已使用固定资产减征增值税|《财政部 国家税务总局关于简并增值税征收率政策的通知》 财税〔2014〕57号第一条";

        /// <summary>
        /// Known row codes, in the order total label, then the two deduction items; the array is
        /// static and shared by every instance.
        /// </summary>
        public static string[] DeductionCodes = {TotalLabel, VatControlDeviceDeduction, UsedFixedAssetReduction};
        #endregion 计算项目

        #region 计算项目代码（传出XML时特定格式的字段）
        /// <summary>
        /// Null means no explicit XML code has been set, so DmForXml falls back to
        /// DeductionTypeCode.
        /// </summary>
        private string _jsxz_dm;
        /// <summary>
        /// 计算项目代码（传出XML时不能直接使用 xml不支持“|”符号）
        /// </summary>
        [XmlElement(ElementName = "jsxz_dm")]
        public string DmForXml
        {
            get
            {
                // Only null triggers the fallback; assigning an empty string through DmForXml
                // stops the fallback and writes an empty code.
                if (_jsxz_dm == null)
                    return this.DeductionTypeCode;
                return _jsxz_dm;
            }
            set
            {
                _jsxz_dm = value;
            }
        }
        /// <summary>
        /// 计算项目代码
        /// </summary>
        [XmlIgnore]
        public string DeductionTypeCode { get; set; }
        #endregion
        /// <summary>
        /// 减税性质（行次）标签名
        /// </summary>
        [XmlElement(ElementName = "jsxz_lc")]
        public string DeductionLine { get; set; }
        /// <summary>
        /// 享受减免税时对应减征比例
        /// </summary>
        [XmlElement(ElementName = "jsxz_c2")]
        public string DeductionColumn2 { get; set; }
        /// <summary>
        /// 本期申报应减征增值税税额
        /// </summary>
        [XmlElement(ElementName = "jsxz_c3")]
        public string DeductionColumn3 { get; set; }
        /// <summary>
        /// 本年累计已享受累计减免税额
        /// </summary>
        [XmlElement(ElementName = "jsxz_c4")]
        public string DeductionColumn4 { get; set; }
        /// <summary>
        /// 增值税控系统专用设备车间金额
        /// </summary>
        [XmlElement(ElementName = "jsxz_c5")]
        public string DeductionColumn5 { get; set; }
        /// <summary>
        /// 本期增值税税控系统专用设备费用抵减增值税税额
        /// </summary>
        [XmlElement(ElementName = "jsxz_c6")]
        public string DeductionColumn6 { get; set; }

        /// <summary>
        /// 生成本行的单元格XML
        /// </summary>
        /// <param name="xh">首个单元格序号</param>
        /// <returns></returns>
        public string ToString(int xh)
        {
            // The concatenation is evaluated left to right, so each ++xh numbers the next cell;
            // for xh = 1 the cells are 1 to 7, with the line label in 1, columns 2 to 6 in cells 2
            // to 6, and the code in 7.
            return @"<cw xh=""" + xh + @"""><![CDATA[" + DeductionLine + @"]]></cw>" +
                   @"<cw xh=""" + ++xh + @"""><![CDATA[" + DeductionColumn2 + @"]]></cw>" +
                   @"<cw xh=""" + ++xh + @"""><![CDATA[" + DeductionColumn3 + @"]]></cw>" +
                   @"<cw xh=""" + ++xh + @"""><![CDATA[" + DeductionColumn4 + @"]]></cw>" +
                   @"<cw xh=""" + ++xh + @"""><![CDATA[" + DeductionColumn5 + @"]]></cw>" +
                   @"<cw xh=""" + ++xh + @"""><![CDATA[" + DeductionColumn6 + @"]]></cw>" +
                   @"<cw xh=""" + ++xh + @"""><![CDATA[" + DmForXml + @"]]></cw>";
        }
        /// <summary>
        /// 是否为空行
        /// </summary>
        /// <returns></returns>
        public bool IsEmptyRow()
        {
            // "".Equals returns false for null, so a row with any null column is not counted as
            // empty; DmForXml is not checked, so a row that has only a code still counts as empty.
            return
                "".Equals(this.DeductionLine) && "".Equals(this.DeductionColumn2)
                &&
                "".Equals(this.DeductionColumn3) && "".Equals(this.DeductionColumn4)
                &&
                "".Equals(this.DeductionColumn5) && "".Equals(this.DeductionColumn6);
        }
    }
}
