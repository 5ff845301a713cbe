/*
 * Gives PLATFORM_BACKUPRECORD the inherited DbContext data access, adding no members.
 */
namespace FiscalTax.Application.Repository
{
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    public class PlatformBackupRecordRepository : DbContext<PLATFORM_BACKUPRECORD>
    {
    }
}
