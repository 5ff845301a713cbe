using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 多平台全新课程 </summary>
    public class PlatformLatestCourseRepository : DbContext<PLATFORM_LATESTCOURSE>
    {
    }
}
