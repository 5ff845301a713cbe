/*
 * Plain holder for an ID number, an entrusting taxpayer ID and a paying taxpayer ID, with each
 * property wrapping one private field.
 */
using System.Windows.Forms;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 取得证件号码
    /// </summary>
    public class GetPayTypeSend
    {
        private string zjhm;
        /// <summary>
        /// strnsrsbh backs SourceTaxpayerId and wtrnsrsbh backs EntrustingTaxpayerId, in a
        /// different order from the properties.
        /// </summary>
        private string strnsrsbh;
        private string wtrnsrsbh;
        /// <summary>
        /// 证件号码
        /// </summary>
        public string IdNumber
        {
            get { return zjhm; }
            set { zjhm = value; }
        }

        /// <summary>
        /// 委托人纳税人识别号
        /// </summary>
        public string EntrustingTaxpayerId
        {
            get { return wtrnsrsbh; }
            set { wtrnsrsbh = value; }
        }

        /// <summary>
        /// 受托缴款人识别号
        /// </summary>
        public string SourceTaxpayerId
        {
            get { return strnsrsbh; }
            set { strnsrsbh = value; }
        }

    }
}
