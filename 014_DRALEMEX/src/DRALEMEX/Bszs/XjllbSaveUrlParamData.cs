/*
 * Carries an activity, a tax period and a report name as strings, each a plain get/set property
 * over a private field, so null stays null. Its members mirror XjllbGetUrlParamData's, yet the two
 * types share nothing but BaseModel.
 */
namespace DRALEMEX.Bszs
{
    class XjllbSaveUrlParamData : BaseModel
    {
        private string activityValue;
        private string taxPeriod;
        private string reportName;

        public string activity
        {
            get
            {
                return activityValue;
            }

            set
            {
                activityValue = value;
            }
        }
        public string TaxPeriod
        {
            get
            {
                return taxPeriod;
            }

            set
            {
                taxPeriod = value;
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
            }
        }
    }
}
