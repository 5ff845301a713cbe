/*
 * Binds DbContext to APP_AREA and adds an InsertOrUpdate that takes an area and a type string.
 */
namespace FiscalTax.Application.Repository
{
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    public class AppAreaRepository : DbContext<APP_AREA>
    {
        public void InsertOrUpdate(APP_AREA area, string type)
        {
        }
    }
}
