using FiscalTax.Application.Enties;

namespace FiscalTax.Application
{
    // Left out of the build (README): nothing creates this class, and it reads PLATFORM_CUSTOM
    // columns of another version (ZBMM, SFLX, FRSFZH ...) that the entity here does not have.
    /// <summary>
    /// Reads every value from the wrapped PLATFORM_CUSTOM on each property access, so later changes
    /// to that record show up in what is sent. The record is not checked for null, so a null one
    /// throws on the first property read.
    /// </summary>
    public class EnterpriseAccountInfo : EnterpriseAccountInfoParam
    {
        PLATFORM_CUSTOM custom;
        public EnterpriseAccountInfo(PLATFORM_CUSTOM custom)
        {
            this.custom = custom;
        }
        public override string taxDevicePwd
        {
            get { return custom.ZBMM; }
        }
        public override string identityType
        {
            get { return custom.SFLX; }
        }
        public override string legalNo
        {
            get { return custom.FRSFZH; }
        }
        public override string legalPwd
        {
            get { return custom.FRDLMM; }
        }
        public override string financialOfficerNo
        {
            get { return custom.CWFZRSFZH; }
        }
        public override string financialOfficerPwd
        {
            get { return custom.CWFZRMM; }
        }
        public override string taxOfficerNo
        {
            get { return custom.BSRSFZH; }
        }
        public override string taxOfficerPwd
        {
            get { return custom.BSRMM; }
        }
        public override string szsfid
        {
            get
            {
                // A missing province ID becomes "", so this property never returns null. The same
                // holds for szcsid and szqxid below.
                return custom.SZSFID == null ? "" : custom.SZSFID.ToString();
            }
        }
        public override string szcsid  {
            get
            {
                return custom.SZCSID == null ? "" : custom.SZCSID.ToString();
            }
        }
        public override string szqxid {
            get
            {
                return custom.SZQXID == null ? "" : custom.SZQXID.Value.ToString();
            }
        }
        public override string taxcode {
            get{ return custom.NSRSBH; }
        }

        public override int kpj {
            // A missing invoicing machine number is sent as 0.
            get { return custom.KPJBH == null ? 0 : custom.KPJBH.Value; }
        }
        public override string custname {
            get { return custom.CUST_NAME; }
        }
        public override int qylx {
            // A missing enterprise type defaults to 1, which the base comment lists as domestic.
            get { return custom.QYLX == null ? 1 : custom.QYLX.Value; }
        }
        public override string loginname {
            // A null login name or password becomes "", while most other string fields below pass
            // null through unchanged.
            get { return custom.SBDLYHM == null ? "" : custom.SBDLYHM; }
        }
        public override string pwd {
            get { return custom.SBDLMM == null ? "" : custom.SBDLMM; }
        }
        public override int sbfs
        {
            // Read directly with no null handling. Per the base comment, 0 means enterprise
            // account and 1 means tax officer account.
            get { return custom.BSFS; }
        }
        public override int disktype
        {
            // A missing disk type becomes 0.
            get { return custom.DISK_TYPE == null ? 0 : custom.DISK_TYPE.Value; }
        }
        public override string certpwd
        {
            get { return custom.CERT_PWD; }
        }
        public override string psloginname
        {
            get { return custom.PSLOGINNAME; }
        }
        public override string pspwd
        {
            get { return custom.PSPWD; }
        }
        public override string szsf
        {
            get { return custom.SZSF; }
        }
        public override string szcs
        {
            get { return custom.SZCS; }
        }
        public override string szqx
        {
            get { return custom.SZQX; }
        }
        public override string defautlogin
        {
            // Converted with ToString. Per the base comment, the expected values are "1" for
            // electronic and "0" otherwise.
            get { return custom.DEFAUTLOGIN.ToString(); }
        }
        public override string jbr
        {
            get { return custom.JBR; }
        }
        public override string jbrsfzh
        {
            get { return custom.JBRSFZH; }
        }
        public override string Method
        {
            get
            {
                return "setEnterpriseInfo";
            }
        }
        protected override string signkey
        {
            get { return "YOUR_SIGN_KEY"; }
        }

        public override string signature  {
            get
            {
                return "";
            }
        }
    }
}
