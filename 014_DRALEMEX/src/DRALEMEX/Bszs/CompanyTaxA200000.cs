/*
 * Pairs the two models needed for one A200000 submission: urlData holds the request parameters and
 * postData holds the form payload. Both are plain get/set wrappers that start as null, so a caller
 * must assign both before either is read.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 企业所得税申报表A类·200000
    /// </summary>
    public class CompanyTaxA200000
    {
        #region 企业所得税A类申报表获取数据URL参数
        private CompanyTaxPostUrlDataA200000 _urlData;
        /// <summary>
        /// 企业所得税A类申报表获取URL参数
        /// </summary>
        public CompanyTaxPostUrlDataA200000 urlData
        {
            get { return _urlData; }
            set { this._urlData = value; }
        }
        #endregion

        #region 企业所得税A类申报表提交参数
        private CompanyTaxPostDataA200000 _postData;
        /// <summary>
        /// 企业所得税A类申报表提交参数
        /// </summary>
        public CompanyTaxPostDataA200000 postData
        {
            get { return _postData; }
            set { this._postData = value; }
        }
        #endregion
    }
}
