/*
 * Request content for a paged history query, keyed by registered phone and tax code, and the reply
 * shape: a total count plus the returned CusInfoItem rows.
 */
using FiscalTax.Framework;
using System.Collections.Generic;

namespace FiscalTax.Application.DTO
{
    public class CusHistoryInfoDto :DataContent
    {
        public string regphone { get; set; }
        public string taxcode { get; set; }

        /// <summary>
        /// Page and limit are carried as text, not numbers.
        /// </summary>
        public string page { get; set; }
        public string limit { get; set; }
    }

    public class CusHistoryInfoRet
    {
        /// <summary>
        /// 总数量
        /// </summary>
        public int total { get; set; }
        /// <summary>
        /// 记录
        /// </summary>
        public List<CusInfoItem> rows { get; set; }
    }
    
}
