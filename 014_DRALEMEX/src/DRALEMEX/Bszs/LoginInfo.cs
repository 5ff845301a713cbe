/*
 * Carries one taxpayer session's login data between forms: name, identifier, password, login page
 * type, a default page and several public fields. No value is checked when it is set.
 */
namespace DRALEMEX.Bszs
{
    public class LoginInfo
    {
        // 登录企业名称
        private string nsrmc;
        /// <summary>
        /// 登录的纳税人名称
        /// </summary>
        public string TaxpayerName { get { return this.nsrmc; } set { this.nsrmc = value; } }

        // 登录企业纳税人识别号
        private string nsrsbh;
        /// <summary>
        /// 登录的纳税人识别号
        /// </summary>
        public string TaxpayerId { get { return this.nsrsbh; } set { this.nsrsbh = value; } }

        // 登录密码
        private string loginPwd;
        /// <summary>
        /// 登录密码
        /// </summary>
        public string LoginPwd
        {
            get { return this.loginPwd; }
            set { this.loginPwd = value; }
        }

		//推荐操作
        private DefaultMenu defaultMenu;
        /// <summary>
        /// 页面推荐操作
        /// </summary>
        public DefaultMenu DefaultMenu
        {
            get { return this.defaultMenu; }
            set { this.defaultMenu = value; }
        }

        //申报方式
        public DeclareNature declareType;

        public string cookieString;
        public string gdslxDm;
        public string swjgzzjgDm;
        public QylxType qylxType;

        /// <summary>
        /// Reads and writes the same declareType field that is also public, so both paths see one
        /// value.
        /// </summary>
        public DeclareNature DeclareType { get { return (DeclareNature)declareType; } set { this.declareType = value; } }


        /// <summary>
        /// 登录页类型
        /// 0-惠企网，1-大厅
        /// </summary>
        private string loginType;

        /// <summary>
        /// frm_Bspt_Main_New's first constructor sets this from its loginType argument. In DEBUG
        /// builds, the login URL model picks a fixed host when it equals "1".
        /// </summary>
        public string LoginType
        {
            get { return this.loginType; }
            set { this.loginType = value; }
        }

    }
}
