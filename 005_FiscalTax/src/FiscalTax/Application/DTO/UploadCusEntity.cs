/*
 * Holds sixteen string values for one customer entry, each exposed through a public property
 * backed by its own private field. Unlike the other content classes, it does not derive from
 * DataContent, so it cannot be used where that base type is expected. No property depends on
 * another, and none is validated.
 */
namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so an instance starts with every property
    /// null and is filled one property at a time.
    /// </summary>
    public class UploadCusEntity
    {
        private string m_cust_taxcode;
        private string m_cust_name;
        private string m_cust_type;
        private string m_disktype;
        /// <summary>
        /// The _id and _mc fields with matching prefixes are separate values; nothing here keeps an
        /// id and its name in step.
        /// </summary>
        private string m_szsf_id;
        private string m_szcs_id;
        private string m_szqx_id;
        private string m_szsf_mc;
        private string m_szcs_mc;
        private string m_szqx_mc;
        /// <summary>
        /// disk_psw and disk_pswd are two distinct fields; writing one leaves the other untouched,
        /// so a reader must know which one the producer filled.
        /// </summary>
        private string m_disk_psw;
        private string m_disk_pswd;
        /// <summary>
        /// Each _no field has a matching _pwd field (sj_no with sj_pwd, grjysd_no with grjysd_pwd);
        /// the pairs are independent values with no link enforced here.
        /// </summary>
        private string m_sj_no;
        private string m_sj_pwd;
        private string m_grjysd_no;
        private string m_grjysd_pwd;
        /// <summary>
        /// Getters return the stored string as is and setters accept any string, including null or
        /// empty, without checks.
        /// </summary>
        public string cust_taxcode
        {
            get
            {
                return this.m_cust_taxcode;
            }
            set
            {
                this.m_cust_taxcode = value;
            }
        }

        public string cust_name
        {
            get
            {
                return this.m_cust_name;
            }
            set
            {
                this.m_cust_name = value;
            }
        }

        public string cust_type
        {
            get
            {
                return this.m_cust_type;
            }
            set
            {
                this.m_cust_type = value;
            }
        }

        public string disktype
        {
            get
            {
                return this.m_disktype;
            }
            set
            {
                this.m_disktype = value;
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

        public string disk_psw
        {
            get
            {
                return this.m_disk_psw;
            }
            set
            {
                this.m_disk_psw = value;
            }
        }

        public string disk_pswd
        {
            get
            {
                return this.m_disk_pswd;
            }
            set
            {
                this.m_disk_pswd = value;
            }
        }

        public string sj_no
        {
            get
            {
                return this.m_sj_no;
            }
            set
            {
                this.m_sj_no = value;
            }
        }

        public string sj_pwd
        {
            get
            {
                return this.m_sj_pwd;
            }
            set
            {
                this.m_sj_pwd = value;
            }
        }

        public string grjysd_no
        {
            get
            {
                return this.m_grjysd_no;
            }
            set
            {
                this.m_grjysd_no = value;
            }
        }

        public string grjysd_pwd
        {
            get
            {
                return this.m_grjysd_pwd;
            }
            set
            {
                this.m_grjysd_pwd = value;
            }
        }
    }

}
