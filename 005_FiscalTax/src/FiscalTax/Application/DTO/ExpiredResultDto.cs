/*
 * Adds a customer name and current and end dates to the fields inherited from TResult.
 */
using System;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 往期数据销项税转出量查询结果 Dto
    /// </summary>
    public class ExpiredResultDto:TResult
    {
        public string CusName { get; set; }
        public DateTime CurDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
