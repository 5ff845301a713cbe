/*
 * UpdateAppInfo runs the given SQL text through the Db field, which the constructor leaves unset,
 * so a caller must assign Db first.
 */
using SqlSugar;
using FiscalTax.Application.Enties;

namespace FiscalTax.Application.Repository
{
    public class AppDownTableRepository
    {
        
      public SqlSugarClient Db;

        public AppDownTableRepository()
        {
        }
        public void UpdateAppInfo(string upsql)
        {
            this.Db.Ado.ExecuteCommand(upsql);
        }
    }
}
