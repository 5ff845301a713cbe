/*
 * Binds DbContext to ZHBS_USERCUSAPPRELATION and adds Remove and InsertOrUpdate, each taking the
 * appid string as its only argument.
 */
namespace FiscalTax.Application
{
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    public class ZhbsUserCusAppRelationRepository : DbContext<ZHBS_USERCUSAPPRELATION>
   {
       public void Remove(string appid)
       {
       }

       public void InsertOrUpdate(string appid)
       {
       }
   }
}
