using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 行政区划清理库 </summary>
    public class PlatfromXZQHRepository : DbContext<PLATFORM_XZQH>
    {
    }
}
