/*
 * Holds eight income-statement lines, SectionCItem6 through SectionCItem13, as strings on top of
 * BaseModel. The values are not parsed, so the minus-sign convention for losses noted in the
 * summaries holds only if callers write it that way.
 */
namespace TaxDeclaration
{
    public class AttMateriaThreeQcData
        :BaseModel
    {
        /// <summary>
        /// 公允价值变动收益(损失以“-”号填列)
        /// </summary>
        public string SectionCItem6
        {
            get;
            set;
        }

        /// <summary>
        /// 投资收益(损失以“-”号填列)
        /// </summary>
        public string SectionCItem7
        {
            get;
            set;
        }
        /// <summary>
        /// 对联营企业和合营企业的投资收益
        /// </summary>
        public string SectionCItem8
        {
            get;
            set;
        }
        /// <summary>
        /// 汇兑收益(损失以“-”号填列)
        /// </summary>
        public string SectionCItem9
        {
            get;
            set;
        }
        /// <summary>
        /// 三、营业利润(亏损以“-”号填列)
        /// </summary>
        public string SectionCItem10
        {
            get;
            set;
        }
        /// <summary>
        /// SectionCItem11 to SectionCItem13 have no summary. Like the rest, they are plain strings
        /// with no range or sign check.
        /// </summary>
        public string SectionCItem11
        {
            get;
            set;
        }
        public string SectionCItem12
        {
            get;
            set;
        }
        public string SectionCItem13
        {
            get;
            set;
        }
    }
}
