using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 期初采集数据发送
    /// </summary>
    public class YhsQcDataSend
    {
        private string _nsrsbh;//纳税人识别号
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId { get; set; }

        private string _djxh;//登记序号
        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationId { get; set; }

        private string _skssqq;//税款所属起期
        /// <summary>
        /// 税款所属起期
        /// </summary>
        public string TaxPeriodStart { get; set; }

        private string _skssqz;//税款所属止期
        /// <summary>
        /// 税款所属止期
        /// </summary>
        public string TaxPeriodEnd { get; set; }

        private string _sbsxDm1;//申报属性代码
        /// <summary>
        /// 申报属性代码
        /// </summary>
        public string DeclarationItemCode { get; set; }

        private string _yzpzzlDm;//应征凭证种类代码
        /// <summary>
        /// 应征凭证种类代码
        /// </summary>
        public string InvoiceTypeCodeValue { get; set; }
    }

    /// <summary>
    /// 期初采集数据返回
    /// </summary>
    public class YhsQcDataBack
    {
        private DeclarationInfoGrid _sbxx;//申报信息
        /// <summary>
        /// 申报信息
        /// </summary>
        public DeclarationInfoGrid DeclarationInfo { get; set; }

        private ExemptionInfoGrid _jmxx;//减免信息
        /// <summary>
        /// 减免信息
        /// </summary>
        public ExemptionInfoGrid jmxxGrid { get; set; }

        private ReminderInfoGrid _yjxx;//预缴信息
        /// <summary>
        /// 预缴信息
        /// </summary>
        public ReminderInfoGrid ReminderInfo { get; set; }

        private AssessmentInfoGrid _hdxx;//核定征收信息
        /// <summary>
        /// 核定征收信息
        /// </summary>
        public AssessmentInfoGrid hdxxGrid { get; set; }

        private RevenueShareGrid _sbkssssrfpbl;//跨省市税收收入分配比例
        /// <summary>
        /// 跨省市税收收入分配比例
        /// </summary>
        public RevenueShareGrid sbKssssrfpblGrid { get; set; }

        private string _kdqsssrfpBz;//跨地区税收收入分配标志
        /// <summary>
        /// 跨地区税收收入分配标志
        /// </summary>
        public string RevenueShareRemark { get; set; }

        private YhshdGrid _yhshd;//核定信息
        /// <summary>
        /// 核定信息
        /// </summary>
        public YhshdGrid yhshdGrid { get; set; }

        private OverdueInvoiceGrid _yqtfp;
        public OverdueInvoiceGrid OverdueInvoices { get; set; }

        private string _sqwsbBz;//未做申报标志
        /// <summary>
        /// 未做申报标志
        /// </summary>
        public string FilingRemark { get; set; }

        private string _sqwsbMes;//未做申报提示信息
        /// <summary>
        /// 未做申报提示信息
        /// </summary>
        public string FilingMessage { get; set; }
    }

    #region 期初采集数据返回-主要参数

    /// <summary>
    /// 申报信息实体类
    /// </summary>
    public class DeclarationInfoGrid
    {
        private List<DeclarationGridRow> _sbxxlbs;//申报信息
        /// <summary>
        /// 申报信息
        /// </summary>
        public List<DeclarationGridRow> DeclarationItems { get; set; }
    }

    /// <summary>
    /// 减免信息实体类
    /// </summary>
    public class ExemptionInfoGrid
    {
        private List<ReliefGridItem> _jmxxlbs;//减免信息
        /// <summary>
        /// 减免信息
        /// </summary>
        public List<ReliefGridItem> ExemptionItems { get; set; }
    }

    /// <summary>
    /// 预缴信息实体类
    /// </summary>
    public class ReminderInfoGrid
    {
        private List<PrepaymentGridItem> _yjxxlbs;//预缴信息
        /// <summary>
        /// 预缴信息
        /// </summary>
        public List<PrepaymentGridItem> ReminderItems { get; set; }
    }

    /// <summary>
    /// 核定征收信息实体类
    /// </summary>
    public class AssessmentInfoGrid
    {
        private List<AssessmentGridItem> _hdxxlbs;//核定征收信息
        /// <summary>
        /// 核定征收信息
        /// </summary>
        public List<AssessmentGridItem> AssessmentDetails { get; set; }
    }

    /// <summary>
    /// 跨省市税收收入分配比例实体类
    /// </summary>
    public class RevenueShareGrid
    {
        private List<DeclarationGrid2> _sbKssssrfpbllbs;//跨省市税收收入分配比例
        /// <summary>
        /// 跨省市税收收入分配比例
        /// </summary>
        public List<DeclarationGrid2> RevenueShareItems { get; set; }
    }

    /// <summary>
    /// 核定信息实体类
    /// </summary>
    public class YhshdGrid
    {
        private List<AssessmentGrid> _yhshdlbs;//核定信息
        /// <summary>
        /// 核定信息
        /// </summary>
        public List<AssessmentGrid> AssessmentEntries { get; set; }
    }

    public class OverdueInvoiceGrid
    {
        private List<InvoiceGrid> _yqtfplbs;
        public List<InvoiceGrid> OverdueInvoiceItems { get; set; }
    }

    #endregion
}
