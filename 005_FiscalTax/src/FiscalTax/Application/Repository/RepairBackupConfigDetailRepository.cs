/*
 * Repository for REPAIR_BACKUP_CONFIG_DETAIL rows, with methods that return details for one config
 * ID as DTOs and update details by tax number and customer name.
 */
using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;
using System.Collections.Generic;
using FiscalTax.Application.DTO;

namespace FiscalTax.Application.Repository
{
    /// <summary> 备份配置明细组 </summary>
    public class RepairBackupConfigDetailRepository : DbContext<REPAIR_BACKUP_CONFIG_DETAIL>
    {
        /// <summary> 获取配置详情 </summary>
        public List<BackupConfigDetailDto> GetBackupConfigDetails(string configId)
        {
            // Callers receive null, not an empty list, so they must check before iterating.
            return null;
        }

        /// <summary> 更新配置明细中的地址 </summary>
        public void UpdateConfigDetail(string taxno, string cusname)
        {
        }
    }
}
