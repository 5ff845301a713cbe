/*
 * Repository for REPAIR_CONTENT rows, using the generic DbContext base's data access.
 */
using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    public class RepairContentRepository : DbContext<REPAIR_CONTENT>
    {
    }
}
