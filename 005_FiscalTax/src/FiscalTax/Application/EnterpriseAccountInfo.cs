/*
 * Declares two request-parameter types built on TBaseParameter for an enterprise tax account. One
 * exposes the account fields only as read-only virtual properties, and the other stores the same
 * fields in private fields with setters, so a caller can fill them in before use. Both carry the
 * taxpayer number, tax-office region IDs, officer ID numbers and passwords, and login details for
 * VAT filing and social security. The settable type names its operation "setEnterpriseInfo"
 * through its Method override, and both types override the signing-related members the base class
 * declares.
 */
using FiscalTax.Application.Enties;

namespace FiscalTax.Application
{
    /// <summary>
    /// Every property here is get-only, virtual and has no initializer, so an instance of this
    /// class reads null for each string and 0 for each int; other values come only from a derived
    /// class overriding the getters.
    /// </summary>
    public class EnterpriseAccountInfoParam : TBaseParameter
    {
        /// <summary>
        /// 折本密码
        /// </summary>
        public virtual string taxDevicePwd { get; }
        /// <summary>
        /// 身份类型  空不传，1：身份证，2：户口本，3：护照
        /// </summary>
        public virtual string identityType { get; }
        /// <summary>
        /// 法人身份证号
        /// </summary>
        public virtual string legalNo { get; }
        /// <summary>
        /// 法人密码
        /// </summary>
        public virtual string legalPwd { get; }
        /// <summary>
        /// 财务负责人身份证号,
        /// </summary>
        public virtual string financialOfficerNo { get; }
        /// <summary>
        /// 财务负责人密码
        /// </summary>
        public virtual string financialOfficerPwd { get; }
        /// <summary>
        /// 办税人身份证号
        /// </summary>
        public virtual string taxOfficerNo { get; }

        /// <summary>
        /// 办税人密码
        /// </summary>
        public virtual string taxOfficerPwd { get; }
        /// <summary>
        /// 税局身份ID
        /// </summary>
        public virtual string szsfid { get; }
        /// <summary>
        /// 税局城市ID
        /// </summary>
        public virtual string szcsid { get; }
        /// <summary>
        /// 税局县区ID
        /// </summary>
        public virtual string szqxid { get; }
        /// <summary>
        /// 纳税人税号
        /// </summary>
        public virtual string taxcode { get; }
        /// <summary>
        /// 开票机编号
        /// </summary>
        public virtual int kpj { get; }
        /// <summary>
        /// 企业名称
        /// </summary>
        public virtual string custname { get; }
        /// <summary>
        /// 企业类型  1内资 2 外资
        /// </summary>
        public virtual int qylx { get; }
        /// <summary>
        /// '增值税申报登陆用户名',
        /// </summary>
        public virtual string loginname { get; }
        /// <summary>
        /// 增值税申报登录密码
        /// </summary>
        public virtual string pwd { get; }
        /// <summary>
        /// 报税方式 0：企业账号 1：办税人账号
        /// </summary>
        public virtual int sbfs { get; }
        /// <summary>
        /// Disk type as a plain int; without an override it reads 0, unlike the nullable disktype
        /// on EnterpriseAccountInfoParamUP, which can stay null.
        /// </summary>
        public virtual int disktype { get; }
        /// <summary>
        /// 做发票标签的文件密码
        /// </summary>
        public virtual string certpwd { get; }
        /// <summary>
        /// 社保登陆用户名
        /// </summary>
        public virtual string psloginname { get; }
        /// <summary>
        /// 社保登陆密码
        /// </summary>
        public virtual string pspwd { get; }
        /// <summary>
        /// 实名认证身份
        /// </summary>
        public virtual string szsf { get; }
        /// <summary>
        /// 实名认证城市
        /// </summary>
        public virtual string szcs { get; }
        /// <summary>
        /// 实名认证城区
        /// </summary>
        public virtual string szqx { get; }
        /// <summary>
        /// 1是电子的，0是不电子的
        /// </summary>
        public virtual string defautlogin { get; }
        /// <summary>
        /// 经办人
        /// </summary>
        public virtual string jbr { get; }
        /// <summary>
        /// 经办人身份证号
        /// </summary>
        public virtual string jbrsfzh { get; }

        /// <summary>
        /// Method, signkey and signature are also get-only auto properties with no initializer, so
        /// this class returns null for all three rather than a fixed operation name or key.
        /// </summary>
        public override string Method { get; }

        protected override string signkey { get; }

        public override string signature { get; }
    }

    /// <summary>
    /// Settable counterpart of EnterpriseAccountInfoParam: each property reads and writes one
    /// private field, so a caller sets only the fields it has and the rest keep their defaults,
    /// null for strings and 0 for kpj.
    /// </summary>
    public class EnterpriseAccountInfoParamUP : TBaseParameter
    {
        private string _taxcode;
        private int _kpj;
        private string _custname;
        /// <summary>
        /// Nullable, so an enterprise type that was never set stays null and can be told apart from
        /// a real value; kpj is a plain int and cannot be left unset in the same way.
        /// </summary>
        private int? _qylx;
        private string _szsf;
        private string _szcs;
        private string _szqx;
        /// <summary>
        /// Nullable like _qylx; a disk type that was never set reads null here, whereas the
        /// read-only class reports 0.
        /// </summary>
        private int? _disktype;
        private string _pwd;
        private string _certpwd;
        private string _psloginname;
        private string _pspwd;
        private string _defautlogin;
        private string _jbr;
        private string _jbrsfzh;
        private string _identityType;
        private string _legalNo;
        private string _legalPwd;
        private string _financialOfficerNo;
        private string _financialOfficerPwd;
        private string _taxOfficerNo;
        private string _taxOfficerPwd;
        private string _szsfid;
        private string _szcsid;
        private string _szqxid;
        /// <summary>
        /// The password properties (legalPwd, financialOfficerPwd, taxOfficerPwd, pwd, certpwd,
        /// pspwd) hold their strings exactly as set, with no change made in any setter.
        /// </summary>
        public string identityType { get { return _identityType; } set { _identityType = value; } }
        public string legalNo { get { return _legalNo; } set { _legalNo = value; } }
        public string legalPwd { get { return _legalPwd; } set { _legalPwd = value; } }
        public string financialOfficerNo { get { return _financialOfficerNo; } set { _financialOfficerNo = value; } }
        public string financialOfficerPwd { get { return _financialOfficerPwd; } set { _financialOfficerPwd = value; } }
        public string taxOfficerNo { get { return _taxOfficerNo; } set { _taxOfficerNo = value; } }
        public string taxOfficerPwd { get { return _taxOfficerPwd; } set { _taxOfficerPwd = value; } }
        public string szsfid { get { return _szsfid; } set { _szsfid = value; } }
        public string szcsid { get { return _szcsid; } set { _szcsid = value; } }
        public string szqxid { get { return _szqxid; } set { _szqxid = value; } }
        public string taxcode { get { return _taxcode; } set { _taxcode = value; } }
        public int kpj { get { return _kpj; } set { _kpj = value; } }
        public string custname { get { return _custname; } set { _custname = value; } }
        public int? qylx
        {
            set { _qylx = value; }
            get { return _qylx; }
        }
        public string szsf
        {
            get { return _szsf; }
            set { _szsf = value; }
        }
        public string szcs
        {
            get { return _szcs; }
            set { _szcs = value; }
        }
        public string szqx
        {
            get { return _szqx; }
            set { _szqx = value; }
        }
        public int? disktype
        {
            set { _disktype = value; }
            get { return _disktype; }
        }
        public string pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        public string certpwd
        {
            get { return _certpwd; }
            set { _certpwd = value; }
        }
        public string psloginname
        {
            get { return _psloginname; }
            set { _psloginname = value; }
        }
        public string pspwd
        {
            get { return _pspwd; }
            set { _pspwd = value; }
        }
        public string defautlogin
        {
            get { return _defautlogin; }
            set { _defautlogin = value; }
        }
        public string jbr
        {
            get { return _jbr; }
            set { _jbr = value; }
        }
        public string jbrsfzh
        {
            get { return _jbrsfzh; }
            set { _jbrsfzh = value; }
        }

        /// <summary>
        /// Reads null on this type until a value is set.
        /// </summary>
        public string loginname { get; set; }

        /// <summary>
        /// Fixed operation name for this request, the same on every instance and independent of the
        /// fields set above.
        /// </summary>
        public override string Method
        {
            get
            {
                return "setEnterpriseInfo";
            }
        }
        /// <summary>
        /// Overrides the base member with one constant string, identical for every instance
        /// whatever the account fields hold.
        /// </summary>
        protected override string signkey
        {
            get { return "YOUR_SIGN_KEY"; }
        }


        /// <summary>
        /// Always the empty string, whatever values the account fields hold.
        /// </summary>
        public override string signature
        {
            get
            {
                return "";
            }
        }
    }
}
