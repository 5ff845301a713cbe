/*
 * Carries four string values, activity, reportname, QueryVersion and QueryType, each kept in a
 * private field. Each setter stores the value and then passes the property's own name to
 * OnPropertyChanged.
 */
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    public class AttMateriaTwoGetUrlData : BaseModel
    {
        /// <summary>
        /// The lower-case public names activity and reportname are backed by differently named
        /// fields. Those same lower-case strings are what the setters report, so a rename must
        /// change the property, the field use and the literal together.
        /// </summary>
        private string activityValue;
        private string reportName;
        private string queryVersion;
        private string queryType;

        public string activity
        {
            get
            {
                return this.activityValue;
            }

            set
            {
                this.activityValue = value;

                OnPropertyChanged("activity");
            }
        }

        public string reportname
        {
            get
            {
                return reportName;
            }

            set
            {
                reportName = value;

                OnPropertyChanged("reportname");
            }
        }

        public string QueryVersion
        {
            get
            {
                return queryVersion;
            }

            set
            {
                queryVersion = value;

                OnPropertyChanged("QueryVersion");
            }
        }

        public string QueryType
        {
            get
            {
                return queryType;
            }

            set
            {
                queryType = value;

                OnPropertyChanged("QueryType");
            }
        }
    }
}
