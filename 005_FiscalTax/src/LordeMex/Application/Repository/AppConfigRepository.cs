namespace LordeMex.Application.Repository
{
    using LordeMex.Application.Enties;
    using LordeMex.Infrastructure.DataAccess.SqlSugar;

    /// <summary>
    /// Repository for APP_CONFIG rows; the selected apps arrive as a single string.
    /// </summary>
    public class AppConfigRepository : DbContext<APP_CONFIG>
    {
        public void UpdateAppConfig(string selectedApps)
        {
        }
    }
}
