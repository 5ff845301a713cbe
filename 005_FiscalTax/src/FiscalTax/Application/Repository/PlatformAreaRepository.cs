using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 省市区 </summary>
    public class PlatformAreaRepository : DbContext<PLATFORM_AREA>
    {
    }
}
