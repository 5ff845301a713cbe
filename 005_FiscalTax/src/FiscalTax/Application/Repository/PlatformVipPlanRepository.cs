using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 多平台-VIP计划 </summary>
    public class PlatformVipPlanRepository : DbContext<PLATFORM_VIPPLAN>
    {
    }
}
