namespace FiscalTax.Application.Repository
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using FiscalTax.Application.Enties;
    using FiscalTax.Framework;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    /// <summary>
    /// Repository for APP_SETUP rows, which also carries the version checks used for app updates.
    /// </summary>
    public class AppSetUpRepository : DbContext<APP_SETUP>
    {
        public bool CompareAppVersionForUpdate(APP_BASEINFO app)
        {
            System.Version newversion, minversion;
            if (!System.Version.TryParse(app.CURVERSION, out newversion) || !System.Version.TryParse(app.MINVERSION, out minversion))
                return false;
            return CheckKPVersionForUpdate(app, newversion, minversion);
        }

        /// <summary>
        /// System.Version compares component by component, so 8.2 is lower than 8.10.
        /// </summary>
        bool CheckKPVersionForUpdate(APP_BASEINFO app, System.Version newversion, System.Version minversion)
        {
            // No setup record, or none with a version, means nothing installed to update.
            APP_SETUP setup = Get(o => o.APPID == app.ID).FirstOrDefault();
            System.Version installed;
            if (setup == null || !System.Version.TryParse(setup.VERSION, out installed))
                return false;
            // Below the lowest supported version the update is required; below the newest one only
            // when the app upgrades itself.
            return installed < minversion || (installed < newversion && app.AUTOUPGRADE == 1);
        }

        /// <summary> 记录应用已安装（打开）的版本与路径 </summary>
        public void UpdateAppSetUpInfo(APP_BASEINFO app)
        {
            APP_SETUP setup = new APP_SETUP { APPID = app.ID, VERSION = app.CURVERSION, SETUPPATH = app.OPENPATH, UPDATETIME = DateTime.Now };
            if (Get(o => o.APPID == app.ID).Count == 0)
                Insert(setup);
            else
                Update(setup);
        }
    }
}
