/*
 * Carries the values of one company income tax prepayment return as plain strings, with one
 * property per form cell plus taxpayer and handler details, and inherits whatever shared members
 * BaseModel supplies. Every cell is a string, so amounts are neither parsed nor checked here. Any
 * conversion to numbers, and any handling of empty or null cells, falls to the code that reads
 * this model.
 */
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 公司类型---所得税---《中华人民共和国企业所得税月（季）度预缴纳税申报表（A类，2018年版）》
    /// </summary>
    [DspIndex(3)]
    public class CompanyTaxPostDataA200000 : BaseModel
    {
        /// <summary>
        /// 营业收入
        /// </summary>
        public string CellC1 { get; set; }

        /// <summary>
        /// 营业成本
        /// </summary>
        public string CellC2 { get; set; }

        /// <summary>
        /// Cells C3 through C39 follow the C-column numbering without summaries; each holds the raw
        /// text of that cell, and null means the cell was never set.
        /// </summary>
        public string CellC3 { get; set; }

        public string CellC4 { get; set; }

        public string CellC5 { get; set; }

        public string CellC6 { get; set; }

        public string CellC7 { get; set; }

        public string CellC8 { get; set; }

        /// <summary>
        /// Only this cell and InputFieldText carry the HtmlTagName attribute with the input element
        /// type; every other property has none.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string CellP8 { get; set; }

        public string CellC9 { get; set; }

        /// <summary>
        /// CellL15 sits between C9 and C10 and is the only property from the L column, so its name
        /// breaks the C sequence.
        /// </summary>
        public string CellL15 { get; set; }

        public string CellC10 { get; set; }

        public string CellC11 { get; set; }

        public string CellC12 { get; set; }

        public string CellC13 { get; set; }

        public string CellC14 { get; set; }

        public string CellC15 { get; set; }

        public string CellC16 { get; set; }

        public string CellC17 { get; set; }

        public string CellC18 { get; set; }

        public string CellC19 { get; set; }

        public string CellC20 { get; set; }

        public string CellC21 { get; set; }

        public string CellC22 { get; set; }

        public string CellC23 { get; set; }

        public string CellC24 { get; set; }

        public string CellC25 { get; set; }

        public string CellC26 { get; set; }

        public string CellC27 { get; set; }

        public string CellC28 { get; set; }

        public string CellC29 { get; set; }

        public string CellC30 { get; set; }

        public string CellC31 { get; set; }

        public string CellC32 { get; set; }

        public string CellC33 { get; set; }

        public string CellC34 { get; set; }

        public string CellC35 { get; set; }

        public string CellC36 { get; set; }

        public string CellC37 { get; set; }

        public string CellC38 { get; set; }

        public string CellC39 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputFieldText { get; set; }

        /// <summary>
        /// TaxpayerInfo holds its value as one string, with no format imposed by this class.
        /// </summary>
        public string TaxpayerInfo { get; set; }

        /// <summary>
        /// 经办人
        /// </summary>
        public string HandlerName { get; set; }

        /// <summary>
        /// 经办人身份证号
        /// </summary>
        public string HandlerIdNumber { get; set; }

        /// <summary>
        /// 代理机构盖章
        /// </summary>
        public string AgencyName { get; set; }

        /// <summary>
        /// 经办人执业证件号码
        /// </summary>
        public string HandlerLicenseNumber { get; set; }
    }
}
