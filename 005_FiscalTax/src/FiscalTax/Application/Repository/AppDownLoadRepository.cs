/*
 * Binds DbContext to APP_DOWNLOAD and adds AddLoadApp2DB, which takes an APP_BASEINFO and a path
 * and reports its outcome as a bool.
 */
namespace FiscalTax.Application.Repository
{
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    public class AppDownLoadRepository : DbContext<APP_DOWNLOAD>
    {
        public bool AddLoadApp2DB(APP_BASEINFO app, string path)
        {
            return true;
        }
    }
}
