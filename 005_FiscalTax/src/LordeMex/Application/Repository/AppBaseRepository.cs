namespace LordeMex.Application.Repository
{
    using System.Collections.Generic;
    using LordeMex.Application.DTO;
    using LordeMex.Application.Enties;
    using LordeMex.Infrastructure.DataAccess.SqlSugar;

    /// <summary>
    /// Repository for APP_BASEINFO rows. GetApps and GetAllApps return AppDto objects, while getApp
    /// and GetUsingApps return entities.
    /// </summary>
    public class AppBaseRepository : DbContext<APP_BASEINFO>
    {
        public void UpdateAppInfo()
        {
        }

        public List<APP_BASEINFO> GetUsingApps()
        {
            return null;
        }

        public List<AppDto> GetApps()
        {
            return null;
        }
        public List<AppDto> GetAllApps()
        {
            return null;
        }

        public APP_BASEINFO getApp(string appid)
        {
            return null;
        }

        void iv(APP_BASEINFO c)
        {
        }
    }
}
