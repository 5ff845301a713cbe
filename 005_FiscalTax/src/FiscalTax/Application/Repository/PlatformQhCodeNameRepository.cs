using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 企汇企业编码库 </summary>
    public class PlatformQhCodeNameRepository : DbContext<PLATFORM_QHCODENAME>
    {
    }
}
