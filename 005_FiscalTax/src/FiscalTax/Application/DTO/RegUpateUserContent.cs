/*
 * Holds twenty-one string values on top of DataContent, each behind a public property that reads
 * and writes its own private field with no checks. No member reads another, so properties can be
 * set in any order and any subset can be left unset. Because no field is initialised, an unset
 * property reads back as null rather than an empty string.
 */
namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// Derives from DataContent, so an instance can be passed wherever that base type is expected;
    /// the members added here are only the string properties below and their backing fields.
    /// </summary>
    public class RegUpateUserContent:DataContent
    {
        /// <summary>
        /// Backing fields have no initialisers, so a getter called before its setter returns null.
        /// </summary>
        private string m_oper_code;

        private string m_user_id;

        private string m_hid;

        private string m_mac;
        private string m_reg_phone;
        private string m_pwd;
        private string m_uname;
        private string m_reg_type;
        private string m_organ_id;
        private string m_organ_name;
        /// <summary>
        /// The _id fields and the _mc fields with matching prefixes are stored separately; setting
        /// one never updates its partner, so callers must keep each pair consistent themselves.
        /// </summary>
        private string m_szsf_id;
        private string m_szcs_id;
        private string m_szqx_id;
        private string m_szsf_mc;
        private string m_szcs_mc;
        private string m_szqx_mc;
        private string m_openid;
        private string m_install_code;
        private string m_charge_code;
        private string m_yzm;
        private string m_ywdm;

        /// <summary>
        /// Every property here has this shape: the getter returns the field unchanged and the
        /// setter stores value as given, accepting null, empty or whitespace with no trimming,
        /// length limit or format check.
        /// </summary>
        public string oper_code
        {
            get
            {
                return this.m_oper_code;
            }
            set
            {
                this.m_oper_code = value;
            }
        }

        public string user_id
        {
            get
            {
                return this.m_user_id;
            }
            set
            {
                this.m_user_id = value;
            }
        }

        public string hid
        {
            get
            {
                return this.m_hid;
            }
            set
            {
                this.m_hid = value;
            }
        }

        public string mac
        {
            get
            {
                return this.m_mac;
            }
            set
            {
                this.m_mac = value;
            }
        }

        public string reg_phone
        {
            get
            {
                return this.m_reg_phone;
            }
            set
            {
                this.m_reg_phone = value;
            }
        }

        /// <summary>
        /// pwd holds whatever string the caller supplies; this class applies no encoding or
        /// transformation to it.
        /// </summary>
        public string pwd
        {
            get
            {
                return this.m_pwd;
            }
            set
            {
                this.m_pwd = value;
            }
        }

        public string uname
        {
            get
            {
                return this.m_uname;
            }
            set
            {
                this.m_uname = value;
            }
        }

        public string reg_type
        {
            get
            {
                return this.m_reg_type;
            }
            set
            {
                this.m_reg_type = value;
            }
        }

        /// <summary>
        /// organ_id and organ_name are likewise independent, so nothing here stops a name from
        /// describing a different organ_id.
        /// </summary>
        public string organ_id
        {
            get
            {
                return this.m_organ_id;
            }
            set
            {
                this.m_organ_id = value;
            }
        }

        public string organ_name
        {
            get
            {
                return this.m_organ_name;
            }
            set
            {
                this.m_organ_name = value;
            }
        }

        public string szsf_id
        {
            get
            {
                return this.m_szsf_id;
            }
            set
            {
                this.m_szsf_id = value;
            }
        }

        public string szcs_id
        {
            get
            {
                return this.m_szcs_id;
            }
            set
            {
                this.m_szcs_id = value;
            }
        }

        public string szqx_id
        {
            get
            {
                return this.m_szqx_id;
            }
            set
            {
                this.m_szqx_id = value;
            }
        }

        public string szsf_mc
        {
            get
            {
                return this.m_szsf_mc;
            }
            set
            {
                this.m_szsf_mc = value;
            }
        }

        public string szcs_mc
        {
            get
            {
                return this.m_szcs_mc;
            }
            set
            {
                this.m_szcs_mc = value;
            }
        }

        public string szqx_mc
        {
            get
            {
                return this.m_szqx_mc;
            }
            set
            {
                this.m_szqx_mc = value;
            }
        }

        public string openid
        {
            get
            {
                return this.m_openid;
            }
            set
            {
                this.m_openid = value;
            }
        }

        public string install_code
        {
            get
            {
                return this.m_install_code;
            }
            set
            {
                this.m_install_code = value;
            }
        }

        public string charge_code
        {
            get
            {
                return this.m_charge_code;
            }
            set
            {
                this.m_charge_code = value;
            }
        }

        /// <summary>
        /// yzm, like the other properties, is stored verbatim with no format or length rule applied
        /// in this class.
        /// </summary>
        public string yzm
        {
            get
            {
                return this.m_yzm;
            }
            set
            {
                this.m_yzm = value;
            }
        }

        /// <summary>
        /// ywdm is the last property; it follows the same unchecked get/set pattern as the rest.
        /// </summary>
        public string ywdm
        {
            get
            {
                return this.m_ywdm;
            }
            set
            {
                this.m_ywdm = value;
            }
        }
    }

}
