namespace LordeMex.Application.Repository
{
    using LordeMex.Application.Entity;
    using LordeMex.Infrastructure.DataAccess.SqlSugar;

    /// <summary>
    /// Repository for PLATFORM_BACKUPRECORD rows; it adds no members to its base.
    /// </summary>
    public class PlatformBackupRecordRepository : DbContext<PLATFORM_BACKUPRECORD>
    {
    }
}
