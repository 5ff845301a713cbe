using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 多平台支付记录 </summary>
    public class PlatformPaymentRecordRepository : DbContext<PLATFORM_PAYMENTRECORD>
    {
    }
}
