/*
 * Request parameter for fetching classification data under a parent ID. It fixes the endpoint path
 * and replaces the base class's signature and sign key with empty values.
 */
namespace FiscalTax.Application
{
    public class GovernmentAreaInfoParam : TBaseParameter
    {

        private long _pid;

        /// <summary>
        /// 父行业ID
        /// </summary>
        public long pid { get { return this._pid; } set { this._pid = value; } }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="areaid"></param>
        public GovernmentAreaInfoParam(long areaid)
        {
            // The constructor argument becomes pid, the parent whose children are requested.
            this._pid = areaid;
        }


        // 验证用签名key 不能修改
        protected override string signkey
        {
            get { return ""; }
        }

        public override string Method => "//ClassFicationApi/FenLeiAPI/GetFenLeiData";


        public override string signature
        {
            get
            {
                return "";
            }
        }
    }
}
