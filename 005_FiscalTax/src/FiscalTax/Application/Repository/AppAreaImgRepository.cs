/*
 * Gives APP_AREAIMG the inherited DbContext data access, adding no members.
 */
namespace FiscalTax.Application.Repository
{
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    public class AppAreaImgRepository : DbContext<APP_AREAIMG>
    {
    }
}
