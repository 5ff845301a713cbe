using System.Collections.Generic;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 取国地税应税收入数据源
    /// </summary>
    public class TaxNoList: DataContent
    {
        /// <summary>
        /// 税号列表
        /// </summary>
        public List<string> taxCodeList { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string custName { get; set; }
        /// <summary>
        /// 税号
        /// </summary>
        public string taxCode { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int pageNumber { get; set; }
    }
}
