/*
 * Carries three string values, activity, reportname and RequestKind. Each is stored in a private
 * field and then reported by its public name through OnPropertyChanged.
 */
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    public class AttMateriaTwoPostUrlData : BaseModel
    {
        private string activityValue;
        private string reportName;
        private string requestKind;

        public string activity
        {
            get
            {
                return activityValue;
            }

            set
            {
                activityValue = value;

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

        public string RequestKind
        {
            get
            {
                return requestKind;
            }

            set
            {
                requestKind = value;

                OnPropertyChanged("RequestKind");
            }
        }

        /// <summary>
        /// The body is empty, so all three fields start null whatever DeclareNature is passed.
        /// Because this is the only constructor, any caller must supply a DeclareNature argument.
        /// </summary>
        public AttMateriaTwoPostUrlData(DeclareNature declareNature)
        {

        }
    }
}
