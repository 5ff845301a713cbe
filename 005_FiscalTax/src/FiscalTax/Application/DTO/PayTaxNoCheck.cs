using System.Collections.Generic;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 缴费税号检查数据明细
    /// </summary>
   public class PayTaxNoCheck: DataContent
    {
        /// <summary>
        /// There is one entry per company to check, each pairing a tax number with the name it must
        /// match.
        /// </summary>
        public List<payTaxNo> data { get; set; }
    }

    public class payTaxNo
    {
        /// <summary>
        /// 缴费企业税号
        /// </summary>
        public string taxcode { get; set; }

        /// <summary>
        /// 缴费企业名称
        /// </summary>
        public string custname { get; set; }
    }
}
