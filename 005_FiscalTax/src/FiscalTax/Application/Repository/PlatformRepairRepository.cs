using System.Linq;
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
            // An empty string, never null, when no repair is recorded.
            PLATFORM_REPAIR last = GetAll().OrderByDescending(o => o.CREATETIME).FirstOrDefault();
            return last == null ? "" : last.CREATETIME.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
