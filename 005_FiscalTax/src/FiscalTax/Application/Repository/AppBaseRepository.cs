/*
 * Reads APP_BASEINFO rows through the inherited Get and GetAll and hands them out either as
 * entities or as AppDto copies made by ToDto. GetApps builds on GetUsingApps, so both share the
 * same filter on ISDELETED and the same CORDER order. GetAllApps skips that filter, and getApp
 * looks up a single row by ID.
 */
namespace FiscalTax.Application.Repository
{
    using System.Collections.Generic;
    using System.Linq;
    using FiscalTax.Application.DTO;
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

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
            // Rows with ISDELETED other than 0 are dropped, and OrderBy is stable, so rows with
            // equal CORDER keep the order Get returned.
            return Get(o => o.ISDELETED == 0).OrderBy(o => o.CORDER).ToList();
        }

        /// <summary> 主页显示的应用 </summary>
        public List<AppDto> GetApps()
        {
            // Filtering after GetUsingApps keeps its CORDER order, so only non-deleted rows with
            // ISVISIBLE 1 remain.
            return GetUsingApps().Where(o => o.ISVISIBLE == 1).Select(ToDto).ToList();
        }
        public List<AppDto> GetAllApps()
        {
            // Unlike GetApps, deleted and hidden rows are included here.
            return GetAll().OrderBy(o => o.CORDER).Select(ToDto).ToList();
        }

        public APP_BASEINFO getApp(string appid)
        {
            // FirstOrDefault gives null when no row has this ID.
            return Get(o => o.ID == appid).FirstOrDefault();
        }

        private static AppDto ToDto(APP_BASEINFO a)
        {
            // Fields are copied one by one, so a field added to both types stays default in the
            // DTO until it is listed here.
            return new AppDto
            {
                ID = a.ID, APPTYPE = a.APPTYPE, TYPE = a.TYPE, CODE = a.CODE, NAME = a.NAME, FULLNAME = a.FULLNAME, PID = a.PID,
                OPENPATH = a.OPENPATH, OPENKEY = a.OPENKEY, OPENPROGRAM = a.OPENPROGRAM, ICON = a.ICON, ISVISIBLE = a.ISVISIBLE,
                ISCONTROL = a.ISCONTROL, LEVEL = a.LEVEL, CURVERSION = a.CURVERSION, MINVERSION = a.MINVERSION, DOWNLOADURL = a.DOWNLOADURL,
                AUTOUPGRADE = a.AUTOUPGRADE, ISDELETED = a.ISDELETED, CREATETIME = a.CREATETIME, LASTTIME = a.LASTTIME, CORDER = a.CORDER,
                CONTENT = a.CONTENT, ISCOMMON = a.ISCOMMON, EDITABLE = a.EDITABLE, APPTYPENAME = a.APPTYPENAME
            };
        }

        void iv(APP_BASEINFO c)
        {
        }
    }
}
