/*
 * Gives ZHBS_APP_DOWNLOAD the inherited DbContext data access, adding no members.
 */
namespace FiscalTax.Application
{
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    public class ZhbsAppDownloadRepository : DbContext<ZHBS_APP_DOWNLOAD>
    {
    }
}
