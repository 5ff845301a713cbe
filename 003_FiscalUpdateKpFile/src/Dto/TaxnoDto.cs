using FiscalTax.Application;
using System;

namespace Fiscal.UpdateKpFile.Dto
{
    public class TaxnoDto : DataContent
    {
        public String SoftwareCode
        {
            get;
            set;
        }
        public String SoftwareName
        {
            get;
            set;
        }
        public String taxcode
        {
            get;
            set;
        }
        public String MacAddress
        {
            get;
            set;
        }
        public String status
        {
            get;
            set;
        }
        public String TaxBureau
        {
            get;
            set;
        }
        public String szsf_code
        {
            get;
            set;
        }
        public String Region
        {
            get;
            set;
        }
        public String szcs_code
        {
            get;
            set;
        }
        public String District
        {
            get;
            set;
        }
        public String szqx_code
        {
            get;
            set;
        }
        public String orgid
        {
            get;
            set;
        }
        public String custname
        {
            get;
            set;
        }
        public String BillingMachine
        {
            get;
            set;
        }
    }
}
