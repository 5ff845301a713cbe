/*
 * Extends the generic DbContext repository for ZHBS_APP_BASEINFO with three list members. Two
 * return lists, one of ZHBS_APP_BASEINFO rows and one of CommonUseApp objects, and the third takes
 * a list of rows.
 */
namespace FiscalTax.Application
{
    using FiscalTax.Application.DTO;
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;
    using System.Collections.Generic;

    /// <summary>
    /// Repository for ZHBS_APP_BASEINFO rows, plus the app-center list operations.
    /// </summary>
    public class ZhbsAppBaseInfoRepository : DbContext<ZHBS_APP_BASEINFO>
    {
        public List<ZHBS_APP_BASEINFO> GetOrInsertUseApp()
        {
            return null;
        }

        public List<CommonUseApp> GetAppCenterInfo()
        {
            return null;
        }

        public void updateApps(List<ZHBS_APP_BASEINFO> apps)
        {
        }
    }
}
