using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 多平台Button点击统计 </summary>
    public class PlatfromButtonClickRepository : DbContext<PLATFORM_BUTTONCLICK>
    {
    }
}
