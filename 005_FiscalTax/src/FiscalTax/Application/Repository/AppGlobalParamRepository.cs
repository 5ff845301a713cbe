/*
 * Binds DbContext to APP_GLOBAL_PARAM and adds a string indexer, keyed by a string, with both get
 * and set accessors, so a parameter is addressed as repository[key].
 */
namespace FiscalTax.Application.Repository
{
    using FiscalTax.Application.DTO;
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;


    public class AppGlobalParamRepository : DbContext<APP_GLOBAL_PARAM>
    {
        public string this[string key]
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
    }
}
