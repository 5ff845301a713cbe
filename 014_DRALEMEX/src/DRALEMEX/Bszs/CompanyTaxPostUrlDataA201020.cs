/*
 * Carries an activity, a report name and a taxpayer ID as plain string properties on a BaseModel
 * subclass.
 */
using DRALEMEX.Bszs;
using System.Windows.Forms;


namespace DRALEMEX.Bszs
{
    public class CompanyTaxPostUrlDataA201020:BaseModel
    {
        string _activity;
        /// <summary>
        /// 数据数据
        /// </summary>
        public string activity
        {
            get
            {
                return _activity;
            }
            set
            {
                _activity = value;
            }
        }

        /// <summary>
        /// The setter does no checks, so empty or null names are stored as given.
        /// </summary>
        string _reportname;
        public string reportname
        {
            get
            {
                return _reportname;
            }
            set
            {
                _reportname = value;
            }
        }

        /// <summary>
        /// Backing field for TaxpayerId; the property passes values through unchanged, null
        /// included.
        /// </summary>
        string _nsrsbh;
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId
        {
            get
            {
                return _nsrsbh;
            }
            set
            {
                _nsrsbh = value;
            }
        }

        private string dfo,dfp,dfq;

        /// <summary>
        /// Leaves every field null until its property is set.
        /// </summary>
        public CompanyTaxPostUrlDataA201020()
        {
        }
    }
}
