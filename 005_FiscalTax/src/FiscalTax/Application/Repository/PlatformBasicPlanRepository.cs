using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 多平台-基础计划 </summary>
    public class PlatformBasicPlanRepository : DbContext<PLATFORM_BASICPLAN>
    {
    }
}
