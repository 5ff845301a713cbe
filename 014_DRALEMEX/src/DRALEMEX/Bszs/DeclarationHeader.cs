using System.Xml.Serialization;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 附加税(费)申报表头部
    /// </summary>
    public class DeclarationHeader
    {
        /// <summary>
        /// 纳税人识别码(统一社会信用代码)
        /// </summary>
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 身份证件号码(和税务登记一致非必录项并在事务类型对应的xsd类“附加税费申报表”中不做限制)
        /// </summary>
        public string CertificateNumber { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationSerial { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string TaxpayerName { get; set; }
        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }
        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }
        /// <summary>
        /// 字符型（试点不分类型,非试点为：A-分类A申报表	B-分类B申报表）
        /// </summary>
        public string DeclarationTypeCode { get; set; }
        /// <summary>
        /// 登记类型（和税务登记一致非必录项并在事务类型对应的xsd类“附加税费申报表”中不做限制）
        /// </summary>
        public string RegistrationType { get; set; }
        /// <summary>
        /// 登记注册类型代码（和税务登记一致非必录项并在事务类型对应的xsd类“附加税费申报表”中不做限制）
        /// </summary>
        public string RegistrationEconomicTypeCode { get; set; }
        /// <summary>
        /// 身份证件类型（和税务登记一致非必录项并在事务类型对应的xsd类“附加税费申报表”中不做限制）
        /// </summary>
        public string IdentityDocumentType { get; set; }
        /// <summary>
        /// 行业代码（和税务登记一致非必录项并在事务类型对应的xsd类“附加税费申报表”中不做限制）
        /// </summary>
        public string IndustryCode { get; set; }
        /// <summary>
        /// 联系方式（和税务登记一致非必录项并在事务类型对应的xsd类“附加税费申报表”中不做限制）
        /// </summary>
        public string ContactInfo { get; set; }
        /// <summary>
        /// 主管税务所（科、分局）代码（和税务登记一致非必录项并在事务类型对应的xsd类“附加税费申报表”中不做限制）
        /// </summary>
        public string TaxAuthorityCode { get; set; }
        /// <summary>
        /// 本期是否适用小规模纳税人减征优惠
        /// </summary>
        public string IsCurrentSmallScaleFlag { get; set; }
        /// <summary>
        /// 本期是否适用产教融合型企业抵免政策
        /// </summary>
        public string IsNewEnterpriseFlag { get; set; }
        /// <summary>
        /// 当期新增投资额
        /// </summary>
        public string CurrentPeriodTotalAmount { get; set; }
        /// <summary>
        /// 上期留抵可抵免金额
        /// </summary>
        public string PriorPeriodDeductionAmount { get; set; }
        /// <summary>
        /// 结转下期可抵免金额
        /// </summary>
        public string CarryForwardDeductionAmount { get; set; }
        /// <summary>
        /// 当期新增投资抵免额
        /// </summary>
        public string CurrentPeriodExemptionAmount { get; set; }
        /// <summary>
        /// 减征比例
        /// </summary>
        public string AllocationShare { get; set; }
    }
}
