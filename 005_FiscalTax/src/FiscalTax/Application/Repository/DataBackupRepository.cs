/*
 * Repository for DATA_BACKUP rows, using the generic DbContext base's data access unchanged.
 */
using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    public class DataBackupRepository : DbContext<DATA_BACKUP>
    {
    }
}
