/*
 * Binds DbContext to APP_USEGUIDEMAP and adds IsUseGuideMap, a bool query, and CancelGuideMap,
 * which takes no arguments.
 */
namespace FiscalTax.Application.Repository
{
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    public class AppUseGuideMapRepository : DbContext<APP_USEGUIDEMAP>
    {
        public bool IsUseGuideMap()
        {
            return true;
        }

        public void CancelGuideMap()
        {
        }
    }
}
