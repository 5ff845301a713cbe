/*
 * Turns a stored backup configuration row into backup settings and starts a backup. The first
 * PLATFORM_BACKUP_CONFIG row whose PARAM_CODE equals the given code is copied into a
 * BackupInformation, passed to BackupService, and then ToBackup runs.
 */
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Application.WebConfigInfo;
using FiscalTax.Framework;
using SqlSugar;
using System.Linq;

namespace FiscalTax.Application.WebInterface
{
    /// <summary>
    /// 备份组件接口
    /// </summary>
    public class BackupInterface
    {
        private static PlatformBaseConfigRepository baseConfigRepository = new PlatformBaseConfigRepository();

        public static void LoadAndRefresBackupParam(string paramCode)
        {
            var bakConfig = new SqlSugarClient(FrameworkConfiguration.connectionServer).ProxyCurrentDb().Queryable<PLATFORM_BACKUP_CONFIG>().Where(w=>w.PARAM_CODE==paramCode).First();
            // When no row matches, nothing is set and no backup starts.
            if (bakConfig != null)
            {
                var info= new BackupInformation();
                info.Mode = bakConfig.MODE;
                info.BackupFolderPath = bakConfig.TARGETADDR;
                // Only an ENABLE value of 1 turns backup on; any other value leaves it off.
                info.Enable = bakConfig.ENABLE == 1;
                info.Master = bakConfig.MASTER;
                info.SourceFolderPath = bakConfig.BACKUPTARGET;

                BackupService.SetAshareBackupInfo(info);
                BackupService.ToBackup();
            }
            return;
        }
    }
}
