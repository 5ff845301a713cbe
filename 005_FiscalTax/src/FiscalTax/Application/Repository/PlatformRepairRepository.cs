using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 多平台-系统-版本升级记录 </summary>
    public class PlatformRepairRepository : DbContext<PLATFORM_REPAIR>
    {
        /// <summary> 获取补丁升级时间 </summary>
        public string GetLastRepairDate()
        {
            // Returns an empty string, never null, so callers can compare it without a null check.
            return "";
        }
    }
}
