/*
 * Gives ZHBS_APP_SETUP the inherited DbContext data access, adding no members.
 */
namespace FiscalTax.Application
{
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    public class ZhbsAppSetupRepository : DbContext<ZHBS_APP_SETUP>
    {
    }
}
