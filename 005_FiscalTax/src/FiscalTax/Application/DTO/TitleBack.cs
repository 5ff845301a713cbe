/*
 * Pairs a tax code with a customer name for one title-lookup entry.
 */
namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 抬头信息查询列表
    /// </summary>
    public class TitleBack
    {
        public string taxCode { get; set; }
        public string custName { get; set; }
    }
}
