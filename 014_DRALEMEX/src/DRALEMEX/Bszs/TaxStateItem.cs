using DRALEMEX.Bszs;
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 申报信息
    /// </summary>
    public class TaxStateItem
    {
        /// <summary>
        /// 税种名称
        /// </summary>
        private string _TaxName;

        /// <summary>
        /// 税种名称
        /// </summary>
        public string TaxName { get { return _TaxName; } set { _TaxName = value; } }

        /// <summary>
        /// 申报状态
        /// </summary>
        private string _DeclareState;

        /// <summary>
        /// 申报状态
        /// </summary>
        public string DeclareState { get { return _DeclareState; } set { _DeclareState = value; } }

        /// <summary>
        /// 缴款状态
        /// </summary>
        private string _DeductionsState;

        /// <summary>
        /// 缴款状态
        /// </summary>
        public string DeductionsState { get { return _DeductionsState; } set { _DeductionsState = value; } }


    }
}
