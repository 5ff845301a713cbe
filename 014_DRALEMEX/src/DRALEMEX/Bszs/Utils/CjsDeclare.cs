/*
 * Holds one city-construction-tax filing request: inherited login data plus the tax amount,
 * contacts, target period and the deduction settings that CjsHttpFiller reads.
 */
using System.Windows.Forms;

namespace DRALEMEX.Bszs.Utils
{
    public class CjsDeclare : LoginInfo
    {
        public decimal SaleAmount { get; set; }
        public decimal ZzsTaxAmount { get; set; }
        public decimal XfsTaxAmount { get; set; }
        /// <summary>
        /// CjsDeclare posts this value as form field ZE, formatted with two decimals.
        /// </summary>
        public decimal CjsTaxAmount { get; set; }

        /// <summary>
        /// The value 教育类 selects reduction code 102101; any other value, null included, selects
        /// 101301.
        /// </summary>
        public string CusType { get; set; }

        /// <summary> 登录名（纳税人名称），已申报信息按它查找 </summary>
        public string LoginName { get; set; }
        public string Contacts { get; set; }
        public string Tel { get; set; }
        public string Remark { get; set; }
        /// <summary> 申报的所属期（yyyy-MM） </summary>
        public string TargetYear { get; set; }
        /// <summary> 自定的月销售额扣除额，未填时按 300000 </summary>
        public decimal SelfAmount { get; set; }
        /// <summary> 是否享受行业政策（“是”/“否”） </summary>
        public string IsUseHyzc { get; set; }
    }
}
