using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary>
    /// 多平台-后台消息推送
    /// </summary>
    public class MessageReadRepository : DbContext<MESSAGE_READ>
    {
    }
}
