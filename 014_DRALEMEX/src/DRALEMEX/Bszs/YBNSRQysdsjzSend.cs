/*
 * Defines plain data holders for a corporate income tax declaration response. QysdsQcBack groups
 * several grid and form objects as independent auto-properties, and QysdsSbxxGrid wraps a list of
 * declaration rows. Nothing is validated or initialized, so every property stays null until a
 * caller or deserializer assigns it.
 */
using System.Collections.Generic;
using DRALEMEX.Bszs;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 企业所得税申报返回类
    /// </summary>
    public class QysdsQcBack
    {
        /// <summary>
        /// 纳税主体的sbxxGridlb列表
        /// </summary>
        public QysdsSbxxGrid sbxxGrid
        {
            // Rows are reached through two levels, sbxxGrid.sbxxGridlb, and either level may be
            // null when the response leaves it out.
            get;
            set;
        }

        /// <summary>
        /// 纳税主体的jmxxGridlb列表
        /// </summary>
        public ExemptionGrid jmxxGrid
        {
            get;
            set;
        }

        /// <summary>
        /// 纳税主体的yjxxGridlb列表
        /// </summary>
        public PrepaymentGrid yjxxGrid
        {
            get;
            set;
        }

        /// <summary>
        ///  申报企业所得税主要资格变化情况表
        /// </summary>
        public HeadOfficeDeclarationVO CorporateOrgInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 纳税主体的fzjgxxGridlb列表
        /// </summary>
        public BranchGrid fzjgxxGrid
        {
            get;
            set;
        }

        /// <summary>
        /// 申报企业所得税从事股权投资等行业经营所得税减免优惠情形表
        /// </summary>
        public CorporateTaxReturn sbQysdsczzsyjdsbqtxxVO
        {
            get;
            set;
        }

        /// <summary>
        /// 纳税主体的sbKssssrfpblGridlb列表
        /// </summary>
        public CorporateTaxInvoiceGrid sbKssssrfpblGrid
        {
            get;
            set;
        }

        /// <summary>
        /// 纳税主体的sqsbxxVOlb列表
        /// </summary>
        public DeclarationInfo3 FilingInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 纳税主体的sbFbTwoOldGridlb列表
        /// </summary>
        public OldSubmissionGrid sbFbTwoOldGrid
        {
            // sbFbTwoOldGrid and sbFbTwoGrid have separate types, OldSubmissionGrid and
            // SubmissionGrid, so data cannot be moved between them without conversion.
            get;
            set;
        }

        /// <summary>
        /// 纳税主体的sbFbTwoGridlb列表
        /// </summary>
        public SubmissionGrid sbFbTwoGrid
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 主体行列表基本信息
    /// </summary>
    public class QysdsSbxxGrid
    {
        /// <summary>
        /// 申报信息行列表
        /// </summary>
        public List<IncomeTaxDeclarationRow> sbxxGridlb
        {
            // No list is created here, so code that adds or iterates rows must first assign the
            // list or check it for null.
            get;
            set;
        }
    }
}
