/*
 * Carries the header fields of a return as plain strings: taxpayer identifiers, a name and a
 * reporting period. The accessors only pass values through, so nothing is checked, trimmed or
 * parsed, and each value stays null until set.
 */
using System.Web.Script.Serialization;

namespace DRALEMEX.Bszs
{
    public class ReturnHeader//表头
    {
        /// <summary>
        /// There are three separate identifier properties, and none is derived from another, so a
        /// caller must fill each one it needs.
        /// </summary>
        private string taxpayerId;
        public string TaxpayerId
        {
            get
            {
                return this.taxpayerId;
            }
            set
            {
                this.taxpayerId = value;
            }
        }

        private string idNumber;
        public string IdNumber
        {
            get
            {
                return this.idNumber;
            }
            set
            {
                this.idNumber = value;
            }
        }

        private string registrationNumber;
        public string RegistrationNumber
        {
            get
            {
                return this.registrationNumber;
            }
            set
            {
                this.registrationNumber = value;
            }
        }

        private string taxpayerName;
        public string TaxpayerName
        {
            get
            {
                return this.taxpayerName;
            }
            set
            {
                this.taxpayerName = value;
            }
        }

        /// <summary>
        /// The period bounds are free-form strings, so nothing here enforces a date format or that
        /// PeriodStart comes before PeriodEnd.
        /// </summary>
        private string periodStart;
        public string PeriodStart
        {
            get
            {
                return this.periodStart;
            }
            set
            {
                this.periodStart = value;
            }
        }


        private string periodEnd;
        public string PeriodEnd
        {
            get
            {
                return this.periodEnd;
            }
            set
            {
                this.periodEnd = value;
            }
        }
    }
}
