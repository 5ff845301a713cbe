using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 多平台抽奖点击 </summary>
    public class PlatformLotteryClickRepository : DbContext<PLATFORM_LOTTERYCLICK>
    {
    }
}
