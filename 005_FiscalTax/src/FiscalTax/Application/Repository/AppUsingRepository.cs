/*
 * Gives APP_USING the inherited DbContext data access, with no members of its own.
 */
namespace FiscalTax.Application.Repository
{
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    public class AppUsingRepository<T> : DbContext<APP_USING>
    {
    }
}
