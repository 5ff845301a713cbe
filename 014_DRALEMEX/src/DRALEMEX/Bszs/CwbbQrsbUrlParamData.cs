/*
 * Holds three strings: a parameter type, a tax code and a declaration type. Each sits in a private
 * field behind a plain get/set property with no checks, so null or empty values pass through
 * unchanged and unset ones stay null.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// Derives from BaseModel and adds no constructor, so all three values start null.
    /// </summary>
    class CwbbQrsbUrlParamData : BaseModel
    {
        private string paramType;
        private string taxCode;
        private string declarationType;
        public string ParamType
        {
            get
            {
                return paramType;
            }
            
            set
            {
                paramType = value;
            }
        }

        public string TaxCode
        {
            get
            {
                return taxCode;
            }

            set
            {
                taxCode = value;
            }
        }
        public string DeclarationType
        {
            get
            {
                return declarationType;
            }

            set
            {
                declarationType = value;
            }
        }
    }
}
