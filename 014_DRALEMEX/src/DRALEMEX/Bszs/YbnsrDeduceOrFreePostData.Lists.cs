using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 减免税申报数据的提交部分：按性质代码合并同一项目的多行，写成减税（jsxm）与免税（msxm）两段单元格。
    /// </summary>
    public partial class YbnsrDeduceOrFreePostData
    {
        /// <summary> 减税项目 </summary>
        public List<DeductionItemModel> jsxmLst => DeductionItems ?? new List<DeductionItemModel>();

        /// <summary> 减免（免税）项目 </summary>
        public List<ExemptionItemModel> jmxmLst => ExemptionItems ?? new List<ExemptionItemModel>();

        public List<ExemptionItemModel> sjxmLst { get; set; } = new List<ExemptionItemModel>();
        public List<ExemptionItemModel> yzpnsrxmLst { get; set; } = new List<ExemptionItemModel>();
        public List<ExemptionItemModel> sjsrxmLst { get; set; } = new List<ExemptionItemModel>();
        public List<ExemptionItemModel> ztsrxmLst { get; set; } = new List<ExemptionItemModel>();

        /// <summary> 同一减税性质代码的行合为一行：行次与减征比例取第一行，金额列相加 </summary>
        private static List<DeductionItemModel> UndomSameJsCode(List<DeductionItemModel> items)
        {
            return items?.GroupBy(i => i.DmForXml).Select(g => new DeductionItemModel
            {
                DmForXml = g.Key,
                DeductionTypeCode = g.First().DeductionTypeCode,
                DeductionLine = g.First().DeductionLine,
                DeductionColumn2 = g.First().DeductionColumn2,
                DeductionColumn3 = Sum(g.Select(i => i.DeductionColumn3)),
                DeductionColumn4 = Sum(g.Select(i => i.DeductionColumn4)),
                DeductionColumn5 = Sum(g.Select(i => i.DeductionColumn5)),
                DeductionColumn6 = Sum(g.Select(i => i.DeductionColumn6))
            }).ToList();
        }

        /// <summary> 同一免税性质代码的行合为一行：行次取第一行，金额列相加 </summary>
        private static List<ExemptionItemModel> UndomSameMsCode(List<ExemptionItemModel> items)
        {
            return items?.GroupBy(i => i.DmForXml).Select(g => new ExemptionItemModel
            {
                DmForXml = g.Key,
                ExemptionTypeCode = g.First().ExemptionTypeCode,
                ExemptionLine = g.First().ExemptionLine,
                ExemptionColumn2 = Sum(g.Select(i => i.ExemptionColumn2)),
                ExemptionColumn3 = Sum(g.Select(i => i.ExemptionColumn3)),
                ExemptionColumn4 = Sum(g.Select(i => i.ExemptionColumn4)),
                ExemptionColumn5 = Sum(g.Select(i => i.ExemptionColumn5)),
                ExemptionColumn6 = Sum(g.Select(i => i.ExemptionColumn6))
            }).ToList();
        }

        private static string Sum(IEnumerable<string> values)
        {
            return values.Sum(NumberUtils.Parse).ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary> 每行 7 个单元格，序号接续 </summary>
        private string Post()
        {
            return "<jsxm>" + string.Concat(jsxmLst.Select((r, i) => r.ToString(i * 7 + 1))) + "</jsxm>"
                 + "<msxm>" + string.Concat(jmxmLst.Select((r, i) => r.ToString(i * 7 + 1))) + "</msxm>";
        }
    }
}
