/*
 * Binds DbContext to APP_CONFIG and adds UpdateAppConfig, which takes the selected apps as a
 * single string.
 */
namespace FiscalTax.Application.Repository
{
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    public class AppConfigRepository : DbContext<APP_CONFIG>
    {
        public void UpdateAppConfig(string selectedApps)
        {
        }
    }
}
