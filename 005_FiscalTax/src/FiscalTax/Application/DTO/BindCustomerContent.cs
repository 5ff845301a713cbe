namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// Bind request carrying the same members as CustomerInfoEntry, matched by name and type, plus
    /// UserId, along with whatever DataContent declares. The two classes share no base or interface
    /// for these fields, so a member added to one is absent from the other until it is added there
    /// too. The declaration order here differs from CustomerInfoEntry, which does not affect
    /// mapping by name. As there, all values are plain strings defaulting to null, passwords and
    /// identity numbers included, and nothing checks them on assignment.
    /// </summary>
    public class BindCustomerContent:DataContent
    {
        /// <summary>
        /// 记录ID
        /// </summary>
        public string UserId { get; set; }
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
        /// 税3000用户名
        /// </summary>
        public string psloginname { get; set; }

        /// <summary>
        /// 税3000用密码
        /// </summary>
        public string pspwd { get; set; }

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
        /// 报文密码
        /// </summary>
        public string MessagePassword { get; set; }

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
