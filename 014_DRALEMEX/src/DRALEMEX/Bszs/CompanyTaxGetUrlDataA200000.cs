/*
 * Carries the two string parameters, activity and reportname, used to request an A200000 page.
 * Both start as null and are stored exactly as set, with no validation. The class inherits
 * BaseModel.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 企业所得税申报表获取URL对象
    /// </summary>
    public class CompanyTaxGetUrlDataA200000 : BaseModel
    {
        #region 属性
        private string _activity;
        public string activity
        {
            get { return _activity; }
            set { this._activity = value; }
        }

        private string _reportname;
        /// <summary>
        /// 报表名称
        /// </summary>

        public string reportname
        {
            get { return _reportname; }
            set { this._reportname = value; }
        }

        #endregion
    }
}
