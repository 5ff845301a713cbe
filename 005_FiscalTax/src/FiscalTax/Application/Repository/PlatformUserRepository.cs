using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 客户 </summary>
    public class PlatformUserRepository : DbContext<PLATFORM_USER>
    {
    }
}
