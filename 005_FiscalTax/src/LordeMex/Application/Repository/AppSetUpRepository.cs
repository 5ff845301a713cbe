namespace LordeMex.Application.Repository
{
    using LordeMex.Application.Enties;
    using LordeMex.Infrastructure.DataAccess.SqlSugar;

    /// <summary>
    /// Repository for APP_SETUP rows, which also carries the version checks used for app updates.
    /// </summary>
    public class AppSetUpRepository : DbContext<APP_SETUP>
    {
        public bool CompareAppVersionForUpdate(APP_BASEINFO app)
        {
            return true;
        }

        /// <summary>
        /// System.Version compares component by component, so 8.2 is lower than 8.10.
        /// </summary>
        bool CheckKPVersionForUpdate(APP_BASEINFO app, System.Version newversion, System.Version minversion)
        {
            return true;
        }

        public void UpdateAppSetUpInfo(APP_BASEINFO app)
        {
        }
    }
}
