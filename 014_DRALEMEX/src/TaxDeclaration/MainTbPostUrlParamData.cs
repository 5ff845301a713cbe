/*
 * Holds six string values on a BaseModel: activity and reportname, plus ParamType, ParamFlag,
 * ParamKey and ParamLabel. Each value is a plain field-backed property with no default or check,
 * so each one reads as null until it is set.
 */
using System.Windows.Forms;
using TaxDeclaration;


namespace TaxDeclaration
{
    class MainTbPostUrlParamData : BaseModel
    {
        private string activityValue;
        private string reportnameValue;
        /// <summary>
        /// These four fields extend the two that the get variant also holds, and each is exposed
        /// only through its own property.
        /// </summary>
        private string paramTypeValue;
        /// <summary>
        /// The flag is stored as a string, not a bool, so it can hold any text, including null and
        /// the empty string, rather than just two states.
        /// </summary>
        private string paramFlagValue;
        private string paramKeyValue;
        private string paramLabelValue;

        public MainTbPostUrlParamData(DeclareNature declareNature)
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

        public string ParamType
        {
            get { return paramTypeValue; }
            set { paramTypeValue = value; }
        }
        /// <summary>
        /// 是否点击下一步按钮
        /// </summary>
        public string ParamFlag
        {
            get { return paramFlagValue; }
            set { paramFlagValue = value; }
        }

        /// <summary>
        /// ParamKey and ParamLabel are separate fields, so setting one never changes the other.
        /// </summary>
        public string ParamKey
        {
            get { return paramKeyValue; }
            set { paramKeyValue = value; }
        }

        public string ParamLabel
        {
            get { return paramLabelValue; }
            set { paramLabelValue = value; }
        }

    }
}
