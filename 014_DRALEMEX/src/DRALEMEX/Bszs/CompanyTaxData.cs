/*
 * Holds corporate income tax request and form data as plain string property bags derived from
 * BaseModel. CompanyTaxPostDataB100000 carries the taxpayer identity and cover-sheet fields.
 * CompanyTaxDataB100000 inherits all of them and adds choice and text fields tagged with
 * HtmlTagName as radio or input. CompanyTaxPostUrlDeclare and CompanyTaxGetUrlDeclare are separate
 * request shapes of three strings each. No property has a default or any check, so each stays null
 * until assigned, and counts, asset totals and dates are kept as text rather than numbers.
 */
using System.Web;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 企业所得税上传请求
    /// </summary>
    [DspIndex(1)]
    public class CompanyTaxPostDataB100000 : BaseModel
    {
         /// <summary>
         /// 纳税人识别号
         /// </summary>
         public string TaxpayerId
         {
             // Auto-property with no validation, so the identifier is kept exactly as assigned and
             // nothing here trims it or checks its format.
             set;get;
         }
          /// <summary>
         /// 纳税人名称
         /// </summary>
         public string TaxpayerName
         {
             // Stored as given, independent of TaxpayerId, so a name that does not match the
             // identifier is not detected by this model.
             set; get;
         }
        #region 企业所得税封面-享受优惠企业资格情况

        ///企业类型（1：国有企业，2：集体企业；3：股份合作制企业；4股份有限公司；5：有限责任公司；6：私营企业；7：其他企业）
         public string Cell1Of4 { set; get; }
         ///所属关系（1：独立企业，2：总机构，3：分支机构，4：跨省市总机构所属分支机构）
         public string Cell2Of4 { set; get; }
         ///登记注册类型
         public string Cell3Of4 { set; get; }
         ///建立开业时间
        public string Cell4Of4 { set; get; }
         ///单位经济类型代码
         public string Cell5Of4 { set; get; }
         ///从业人数
         public string Cell6Of4 { set; get; }
         ///邮编
         public string Cell7Of4 { set; get; }
         ///其中外籍人数
         public string Cell22Of4 { set; get; }
         ///适用会计制度（1：企业会计制度；2：小企业会计准则；3：金融企业会计制度；4：行政事业销售财务制度；5：其他企业）
         public string Cell23Of4 { set; get; }
         ///股票投资者名称
         public string Cell8Of4 { set; get; }
         ///股票证券代码
         public string Cell9Of4 { set; get; }
         ///注册地址
         public string Cell10Of4 { set; get; }
         ///生产经营地
         public string Cell11Of4 { set; get; }
         ///国际代码
         public string Cell12Of4 { set; get; }
         ///国标行业
         public string Cell13Of4 { set; get; }
         ///主管部门
         public string Cell14Of4 { set; get; }
         ///经济类型
         public string Cell15Of4 { set; get; }
         ///联系电话
         public string Cell16Of4 { set; get; }
         ///网址
         public string Cell17Of4 { set; get; }
         ///联系人
         public string Cell20Of4 { set; get; }
         ///email
         public string Cell21Of4 { set; get; }
         ///期初从业人数(小型微利)
         public string OpeningEmployeeCount { set; get; }
         ///期末从业人数(小型微利)
         public string ClosingEmployeeCount { set; get; }
         ///期初资产总额(小型微利)
         public string OpeningTotalAssets { set; get; }
         ///期末资产总额(小型微利)
         public string ClosingTotalAssets { set; get; }
         ///法定-负责人
         public string LegalRepresentative { set; get; }
         ///经办人
         public string OperatorName { set; get; }
         ///经办人身份证号
         public string OperatorIdNumber { set; get; }
         ///代理机构签章
         public string AgencyName { set; get; }
         ///代理机构统一信用代码
         public string AgencyCreditCode { set; get; }
        #endregion 
    }  
    /// <summary>
    /// 企业所得税上传表格
    /// </summary>
    [DspIndex(1)]
    public class CompanyTaxDataB100000 :CompanyTaxPostDataB100000
    {
        /// <summary>
        /// 核定征收方式（1：核定应税所得率，2：核定应纳所得额）
        /// </summary>
        [HtmlTagName(ElementTypeEnum.radio)]
        public string AssessmentMethod { set; get; }
        /// <summary>
        /// 选择项-小型微利企业选项条件（季度）
        /// </summary>
        [HtmlTagName(ElementTypeEnum.radio)]
        public string SmallEnterpriseQuarterly
        {
            // Holds the selected radio value as a string rather than a bool or enum, so any value
            // is accepted, including null or an empty string. The quarterly and annual choices are
            // independent properties, and nothing here keeps them consistent with each other.
            set;get;
        }
        /// <summary>
        /// 选择项-小型微利企业选项条件（年度）
        /// </summary>
        [HtmlTagName(ElementTypeEnum.radio)]
        public string SmallEnterpriseAnnual
        {
            // Paired with SmallEnterpriseQuarterly but set separately, so both may be set at once,
            // only one may be set, or both may be left null.
            set; get;
        }


        /// <summary>
        /// 是否国家限制或禁止行业
        /// </summary>
        [HtmlTagName(ElementTypeEnum.radio)]
        public string RestrictedIndustry { set; get; }
        /// <summary>
        /// 减免备注
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string ReliefRemark { set; get; }
        ///减征幅度
        [HtmlTagName(ElementTypeEnum.input)]
        public string ReductionRate { set; get; }
    }
    /// <summary>
    /// 企业所得税申报地址
    /// </summary>
    public class CompanyTaxPostUrlDeclare : BaseModel
    {
        /// <summary>
        /// 业务类型代码
        /// </summary>
        public string BusinessTypeCode
        {
            // Together with InterfaceVersion and InterfaceBusinessTypeCode, this makes up the
            // whole payload of this model beyond BaseModel, and each of the three stays null until
            // assigned.
            set; get;
        }
        /// <summary>
        /// 接口版本
        /// </summary>
        public string InterfaceVersion { set; get; }
        /// <summary>
        /// 接口业务类型代码
        /// </summary>
        public string InterfaceBusinessTypeCode { set; get; }
    }
    /// <summary>
    /// 企业所得税缴款请求
    /// </summary>
    public class CompanyTaxGetUrlDeclare : BaseModel
    {
        /// <summary>
        /// 控制打印操作类型
        /// </summary>
        public string type { set; get; }
        /// <summary>
        /// 税种代码
        /// </summary>
        public string RegionCode { set; get; }
        /// <summary>
        /// 申报类型
        /// </summary>
        public string DeclarationType { set; get; }
    }
}
