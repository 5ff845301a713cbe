namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// Customer registration record in which every member is a settable string, null until
    /// assigned. Nothing here checks format, length or presence, so an empty identity number or
    /// password passes through exactly as given. Each id/name pair (TaxTypeId and TaxType, CityId
    /// and CityName, DistrictId and DistrictName) is two independent fields, and setting one never
    /// updates the other. A name-based mapper such as Newtonsoft.Json uses these member names as
    /// they stand, mixed casing included, as its default keys, so renaming one changes the
    /// serialized key.
    /// </summary>
    public class CustomerInfoEntry
    {
        /// <summary>
        /// 查询TaxCode
        /// </summary>
        public string taxcode { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string EnterpriseName { get; set; }

        /// <summary>
        /// 主管税务机关
        /// </summary>
        public string TaxTypeId { get; set; }

        /// <summary>
        /// 主管税务机关
        /// </summary>
        public string TaxType { get; set; }

        /// <summary>
        /// 市州城市
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// 市州城市
        /// </summary>
        public string CityId { get; set; }

        /// <summary>
        /// 市/县区
        /// </summary>
        public string DistrictName { get; set; }

        /// <summary>
        /// 市/县区
        /// </summary>
        public string DistrictId { get; set; }

        /// <summary>
        /// 企业类型
        /// </summary>
        public string EnterpriseCategory { get; set; }

        /// <summary>
        /// 税局的报到方式
        /// </summary>
        public string FilingMethod { get; set; }

        /// <summary>
        /// 磁盘服务方式
        /// </summary>
        public string disktype { get; set; }

        /// <summary>
        /// CA密码
        /// </summary>
        public string certpwd { get; set; }

        /// <summary>
        /// 报文密码
        /// </summary>
        public string MessagePassword { get; set; }

        /// <summary>
        /// 默认登录类型
        /// </summary>
        public string defautlogin { get; set; }

        /// <summary>
        /// 密码登录账号
        /// </summary>
        public string loginname { get; set; }

        /// <summary>
        /// 密码登录密码
        /// </summary>
        public string pwd { get; set; }

        /// <summary>
        /// 经办机构
        /// </summary>
        public string organ { get; set; }

        /// <summary>
        /// 经办人
        /// </summary>
        public string HandlerName { get; set; }

        /// <summary>
        /// 经办人身份证号
        /// </summary>
        public string HandlerIdNumber { get; set; }

        /// <summary>
        /// 税3000用户名
        /// </summary>
        public string psloginname { get; set; }

        /// <summary>
        /// 税3000用密码
        /// </summary>
        public string pspwd { get; set; }

        /// <summary>
        /// 纳税人身份类型
        /// </summary>
        public string identityType { get; set; }

        /// <summary>
        /// 法人代表/(业主/负责人/合伙人) 证件号码
        /// </summary>
        public string legalNo { get; set; }

        /// <summary>
        /// 法人代表/(业主/负责人/合伙人) 证件密码
        /// </summary>
        public string legalPwd { get; set; }

        /// <summary>
        /// 财务负责人 证件号码
        /// </summary>
        public string financialOfficerNo { get; set; }

        /// <summary>
        /// 财务负责人 证件密码
        /// </summary>
        public string financialOfficerPwd { get; set; }

        /// <summary>
        /// 办税人 证件号码
        /// </summary>
        public string taxOfficerNo { get; set; }

        /// <summary>
        /// 办税人 证件密码
        /// </summary>
        public string taxOfficerPwd { get; set; }

    }
}
