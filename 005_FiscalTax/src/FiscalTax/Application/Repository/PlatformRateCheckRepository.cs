using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 企业认证增值税税率设置 </summary>
    public class PlatformRateCheckRepository : DbContext<PLATFORM_RATECHECK>
    {
    }
}
