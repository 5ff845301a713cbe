using FiscalTax.Application.DTO;
using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary>
    /// 备份配置中心
    /// </summary>
    public class RepairBackupConfigRepository : DbContext<REPAIR_BACKUP_CONFIG>
    {
        /// <summary>
        /// 保存更新备份配置  如果不存在 则新建 
        /// </summary>
        public void SaveBackupConfig(BackupConfigDto config)
        {
        }
    }
}
