/*
 * Holds two string values, activity and reportname, on a BaseModel through plain get/set
 * properties; nothing is computed or checked, so each stays null until assigned.
 */
using System.Windows.Forms;
using TaxDeclaration;


namespace TaxDeclaration
{
    class MainTbGetUrlParamData:BaseModel
    {
        private string activityValue;
        private string reportnameValue;

        public MainTbGetUrlParamData(DeclareNature declareNature)
        {
        }

        public string activity
        {
            get { return activityValue; }
            set { activityValue = value; }
        }

        public string reportname
        {
            get { return reportnameValue; }
            set { reportnameValue = value; }
        }
    }
}
