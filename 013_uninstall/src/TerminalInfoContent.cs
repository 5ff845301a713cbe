namespace uninstall
{
    /// <summary>
    /// Payload that reports a terminal's uninstall. It includes hardware identifiers, the
    /// tax-authority region, first-login platform data, and the customer's stated reason. Property
    /// names are serialized as they stand, so renaming one changes the reported field name.
    /// </summary>
    public class TerminalInfoContent : DataContent
    {
        #region properties
        /// <summary>
        /// 操作流水号
        /// </summary>
        public string oper_code { get; set; }
        /// <summary>
        /// 硬盘序列号
        /// </summary>
        public string hid { get; set; }
        /// <summary>
        /// 网卡mac地址
        /// </summary>
        public string mac { get; set; }
        /// <summary>
        /// 税务机关id
        /// </summary>
        public string szsf_id { get; set; }
        /// <summary>
        /// 市级行政区域ID
        /// </summary>
        public string szcs_id { get; set; }
        /// <summary>
        /// 所在区县ID
        /// </summary>
        public string szqx_id { get; set; }
        /// <summary>
        /// 税务机关名称
        /// </summary>
        public string szsf_mc { get; set; }
        /// <summary>
        /// 市级行政区域名称
        /// </summary>
        public string szcs_mc { get; set; }
        /// <summary>
        /// 所在区县名称
        /// </summary>
        public string szqx_mc { get; set; }
        /// <summary>
        /// 操作系统版本
        /// </summary>
        public string system_version { get; set; }
        /// <summary>
        /// 设备CPU基本信息
        /// </summary>
        public string cpu_info { get; set; }
        /// <summary>
        /// 设备内存基本信息
        /// </summary>
        public string ram_info { get; set; }
        /// <summary>
        /// 设备系统类型
        /// </summary>
        public string system_type { get; set; }
        /// <summary>
        /// 首次登录时的系统代码
        /// </summary>
        public string first_pt_code { get; set; }
        /// <summary>
        /// 首次登录时的系统名称
        /// </summary>
        public string first_pt_name { get; set; }
        /// <summary>
        /// 统计客户端首次登录时的版本号
        /// </summary>
        public string first_pt_version { get; set; }
        /// <summary>
        /// 统计客户端首次邀请码
        /// </summary>
        public string invitation_code { get; set; }
        /// <summary>
        /// 卸载类型
        /// </summary>
        public string PlatformType { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CusName { get; set; }
        /// <summary>
        /// 客户纳税人识别号
        /// </summary>
        public string TaxNo { get; set; }
        /// <summary>
        /// 终止使用客户端的原因
        /// </summary>
        public string reason { get; set; }
        /// <summary>
        /// 详细描述
        /// </summary>
        public string instruction { get; set; }
        #endregion
    }
}
