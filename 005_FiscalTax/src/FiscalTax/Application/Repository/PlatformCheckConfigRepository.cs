using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 多平台-一键检查,一键重启配置  </summary>
    public class PlatformCheckConfigRepository : DbContext<PLATFORM_CHECKCONFIG>
    {
    }
}
