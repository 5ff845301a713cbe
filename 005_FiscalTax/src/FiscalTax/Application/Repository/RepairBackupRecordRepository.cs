using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 版本保存记录 </summary>
    public class RepairBackupRecordRepository : DbContext<REPAIR_BACKUP_RECORD>
    {
    }
}
