/*
 * Builds the htmlreport XML that goes into the usrxml of the offset declaration post from a list
 * of reduction rows and a list of exemption rows. ToString fills empty lists with placeholder
 * rows, writes the non-total reduction rows first and the total rows after them, then the
 * exemption rows that are not empty. Each row is written as numbered CDATA cells produced by
 * Cells, which MsxmModel also reuses through its own ToString(int).
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 免抵退税额抵减额申报界面，post数据的param参数中的usrxml中，对htmlreport的处理
    /// </summary>
    [DspIndex(3)]
    public class DeduceOrFreeTbPostMainData : BaseModel
    {
        List<JsxmModel> jsxmList;
        public List<JsxmModel> JsxmList { get => jsxmList; set => jsxmList = value; }
        
        List<MsxmModel> msxmList;
        public List<MsxmModel> MsxmList { get => msxmList; set => msxmList = value; }

        public override string ToString()
        {
            // Calling ToString replaces a null or empty list in the field itself, so the
            // placeholder row stays in JsxmList afterwards; its blank code keeps it out of the
            // total section.
            if (jsxmList == null || jsxmList.Count() == 0)
                jsxmList = new List<JsxmModel> { new JsxmModel { DmForXml = "" } };
            // Five blank exemption rows stand in for an empty list, and MsxmModel.IsEmptyRow
            // decides whether each one is written.
            if (msxmList == null || msxmList.Count() == 0)
                msxmList = new List<MsxmModel> { new MsxmModel(), new MsxmModel(), new MsxmModel(), new MsxmModel(), new MsxmModel() };
            // Rows with the same code collapse to the first one, and any code containing the total
            // label is held back and appended after the others, one entry per total row; exemption
            // rows are numbered by their position among the kept rows, so the second kept row
            // starts its cells at xh 2.
            return $@"<htmlreport><mbbb><jsxmb><mbbbk>{string.Join("", from g in JsxmList group g by g.DmForXml into g where !g.Key.Contains("合计") && !g.Key.Contains("本月合计") && !g.Key.Contains("本年累计合计") && !g.Key.Contains("合计") select 各税货物劳务服务项目及加计扣除和优惠政策项目(g.FirstOrDefault())) + string.Join("", from g in JsxmList.Where(v => v.DmForXml.Contains("合计")) select 各税货物劳务服务项目本月累计合计(g))}</mbbbk></jsxmb><msxmb><mbbbk>" + string.Join("", MsxmList.Where(v => !v.IsEmptyRow()).Select((v, i) => v.ToString(i + 1))) + "</mbbbk></msxmb></mbbb></htmlreport>";
        }
        /// <summary> 减税项目一行的单元格 </summary>
        private static string 各税货物劳务服务项目及加计扣除和优惠政策项目(JsxmModel item)
        {
            // Reduction rows always start at xh 1, giving seven cells numbered 1 to 7 with the
            // code last.
            return Cells(1, item.TaxTypeLevel, item.TaxTypeColumn2, item.TaxTypeColumn3, item.TaxTypeColumn4, item.TaxTypeColumn5, item.TaxTypeColumn6, item.DmForXml);
        }

        /// <summary> 一行的单元格，序号自 xh 起 </summary>
        internal static string Cells(int xh, params string[] values)
        {
            // Example: Cells(3, "a", "b") yields <cw xh="3"><![CDATA[a]]></cw><cw
            // xh="4"><![CDATA[b]]></cw>.
            return string.Concat(values.Select((v, i) => $"<cw xh=\"{xh + i}\"><![CDATA[{v}]]></cw>"));
        }

        /// <summary> 减税项目的合计行 </summary>
        private static string 各税货物劳务服务项目本月累计合计(JsxmModel total)
        {
            // Total rows use the same seven-cell layout as ordinary reduction rows.
            return 各税货物劳务服务项目及加计扣除和优惠政策项目(total);
        }

        public override object this[string propertyName]
        {
            // Looks up a public instance property by name through reflection; an unknown name
            // yields null instead of throwing.
            get => GetType().GetProperty(propertyName)?.GetValue(this, null);

            set
            {

            }
        }

        /// <summary>
        /// Exposes both lists under their property names, holding the list references themselves.
        /// </summary>
        public override Dictionary<string, object> ToDictionary()
        {
            return new Dictionary<string, object>
            {
                { "JsxmList", JsxmList },
                { "MsxmList", MsxmList }
            };
        }
    }
}
