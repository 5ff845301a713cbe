using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 政策-公司-客户端统计 </summary>
    public class PlatformPolicyStateRepository : DbContext<PLATFORM_POLICYSTATE>
    {
    }
}
