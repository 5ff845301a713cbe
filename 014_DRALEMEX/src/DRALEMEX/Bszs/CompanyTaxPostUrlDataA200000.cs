/*
 * Holds the string parameters sent with an A200000 submit request. These are activity and
 * reportname, as in the get-URL model, plus taxpayer fields and several C-numbered values. Every
 * property is a plain wrapper over its own backing field, so values are stored exactly as set,
 * with no trimming, parsing or validation. Each one is null until assigned.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 企业所得税申报表提交URL请求
    /// </summary>
    public class CompanyTaxPostUrlDataA200000 : BaseModel
    {
        #region 属性
        private string _activity;
        public string activity
        {
            get { return _activity; }
            set { this._activity = value; }
        }

        private string _reportname;

        public string reportname
        {
            get { return _reportname; }
            set { this._reportname = value; }
        }

        private string _nsrsbh;
        public string nsrsbh
        {
            get { return _nsrsbh; }
            set { this._nsrsbh = value; }
        }

        /// <summary>
        /// taxpayerType accepts any string; this class enforces no set of allowed values.
        /// </summary>
        private string _taxpayerType;
        public string taxpayerType
        {
            get { return _taxpayerType; }
            set { this._taxpayerType = value; }
        }

        private string _yjfs;
        public string yjfs
        {
            get { return _yjfs; }
            set { this._yjfs = value; }
        }

        private string _qylx;
        public string qylx
        {
            get { return _qylx; }
            set { this._qylx = value; }
        }

        private string _xxwlqy;
        public string xxwlqy
        {
            get { return _xxwlqy; }
            set { this._xxwlqy = value; }
        }

        private string _kjxzxqy;
        public string kjxzxqy
        {
            get { return _kjxzxqy; }
            set { this._kjxzxqy = value; }
        }

        private string _gxjsqy;
        public string gxjsqy
        {
            get { return _gxjsqy; }
            set { this._gxjsqy = value; }
        }

        private string _jsrgdynssx;
        public string jsrgdynssx
        {
            get { return _jsrgdynssx; }
            set { this._jsrgdynssx = value; }
        }

        private string _GJXZHJZHY;
        public string GJXZHJZHY
        {
            get { return _GJXZHJZHY; }
            set { this._GJXZHJZHY = value; }
        }

        /// <summary>
        /// C17_2, C18_2, C19_2 and C19_3 follow the same pattern. Their values travel as text, so
        /// any formatting or parsing is left to the code that fills or reads them.
        /// </summary>
        private string _C17_2;
        public string C17_2
        {
            get { return _C17_2; }
            set { this._C17_2 = value; }
        }

        private string _C18_2;
        public string C18_2
        {
            get { return _C18_2; }
            set { this._C18_2 = value; }
        }

        private string _C19_2;
        public string C19_2
        {
            get { return _C19_2; }
            set { this._C19_2 = value; }
        }

        private string _C19_3;
        public string C19_3
        {
            get { return _C19_3; }
            set { this._C19_3 = value; }
        }

        /// <summary>
        /// yhjnsds is likewise a string, so an empty string and null remain distinct values for
        /// whatever code serializes this object.
        /// </summary>
        private string _yhjnsds;
        public string yhjnsds
        {
            get { return _yhjnsds; }
            set { this._yhjnsds = value; }
        }
        #endregion

    }
}
