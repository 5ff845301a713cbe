/*
 * Gives APP_ACCESSTOKEN the inherited DbContext data access, adding no members.
 */
namespace FiscalTax.Application.Repository
{
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    public class AppAccesstokenRepository : DbContext<APP_ACCESSTOKEN>
    {
    }
}
