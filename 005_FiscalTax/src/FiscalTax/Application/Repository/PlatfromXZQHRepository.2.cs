using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;
using SqlSugar;

namespace FiscalTax.Application.Repository
{
    public class PlatfromXZQHRepository : DbContext<PLATFORM_XZQH>
    {
        
    }
}
