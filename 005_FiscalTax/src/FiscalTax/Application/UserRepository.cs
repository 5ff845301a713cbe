/*
 * Gives User the inherited DbContext data access, adding no members.
 */
namespace FiscalTax.Application
{
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    public class UserRepository : DbContext<User>
    {
    }
}
