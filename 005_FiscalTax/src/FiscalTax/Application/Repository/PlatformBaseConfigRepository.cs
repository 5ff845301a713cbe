using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 多平台-客户端配置 </summary>
    public class PlatformBaseConfigRepository : DbContext<PLATFORM_BASECONFIG>
    {
    }
}
