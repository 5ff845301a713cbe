/*
 * Bundles a user_id and hid with a list of CusInfoEntity items on top of DataContent; all three
 * are plain get/set properties.
 */
using System.Collections.Generic;

namespace FiscalTax.Application.DTO
{
    public class UploadCusInfoContent : DataContent
    {
        private string m_user_id;

        private string m_hid;

        private List<CusInfoEntity> m_cust_list;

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

        /// <summary>
        /// The getter returns the same List instance the setter stored, not a copy, so adding or
        /// removing items through either reference changes what this object holds; it stays null
        /// until assigned.
        /// </summary>
        public List<CusInfoEntity> cust_list
        {
            get
            {
                return this.m_cust_list;
            }
            set
            {
                this.m_cust_list = value;
            }
        }
    }
}
