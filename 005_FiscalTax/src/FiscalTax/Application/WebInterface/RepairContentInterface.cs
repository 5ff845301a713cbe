/*
 * Syncs repair content rows into a local table from a result object. When a result is present,
 * rows flagged for deletion and the ids in departs are removed. Unflagged rows are then mapped to
 * REPAIR_CONTENT and bulk inserted through split tables on connectionServer2. RepairContent is the
 * request body, carrying lasttime next to fields added through Set.
 */
using BroadGoal.Universal.Kits;
using FiscalTax.Application.Enties;
using FiscalTax.Application.WebConfigInfo;
using FiscalTax.Framework;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace FiscalTax.Application.WebInterface
{
    /// <summary>
    /// 修复内容接口
    /// </summary>
    public class RepairContentInterface
    {

        public static void UpdateRepairContent()
        {
            RepairContent content = new RepairContent();
            RepairResultData resultData = new ReturnType<RepairResultData>().obj;
            // Without a result object the method stops before any database work.
            if (resultData == null)
            {
                return;
            }

            int dev = WebConfigInfo.WebConfiInterface.RepairInterval;
            try
            {
                // Reads the smallest MODIFITY_TIME on connectionServer; any failure keeps the
                // RepairInterval value.
                dev = ObjectEx.ToInt(new SqlSugar.SqlSugarClient(FrameworkConfiguration.connectionServer).ProxyCurrentDb().Queryable<REPAIR_CONTENT>().OrderBy(w => w.MODIFITY_TIME).Select(w => w.MODIFITY_TIME.ToString()).First());
            }
            catch (Exception)
            {
            }

            // Only isdelete 1 is deleted here and only isdelete 0 is inserted below, so an entry
            // with any other value is neither deleted nor inserted.
            FrameworkConfiguration.connectionServer2.ProxyCurrentDb().DeleteByIds<REPAIR_CONTENT>(resultData.dataList.FindAll(p => p.isdelete == 1).ConvertAll(q =>
                q.id.ToString()
                ));
            // The ids in departs are removed in a separate call, whatever their isdelete flags.
            FrameworkConfiguration.connectionServer2.ProxyCurrentDb().DeleteById<REPAIR_CONTENT>(resultData.departs.ToArray());


            FrameworkConfiguration.connectionServer2.ProxyCurrentDb().Insertable(resultData.dataList.FindAll(p => p.isdelete == 0).ConvertAll(q =>
            {
                REPAIR_CONTENT repairContent = new REPAIR_CONTENT();
                repairContent.CONTENT = q.content;
                repairContent.ID = q.id;
                repairContent.KEYWORDS = q.keywords;
                // Both time fields arrive in a form that ObjectEx.ToLong converts to long before
                // storage.
                repairContent.MODIFITY_TIME = ObjectEx.ToLong(q.modifity_time);
                repairContent.RELEASE_DATE = ObjectEx.ToLong(q.release_date);
                repairContent.ONE_HEALTH = q.one_health;
                repairContent.ONE_TAG = q.one_tag;
                repairContent.PARENT_TREEID = q.parent_treeid;
                repairContent.TAXCODE = q.taxcode;
                repairContent.TITLE = q.title;
                repairContent.VIDEOPATH = q.videopath;

                return repairContent;
            }
            )).SplitTable().BulkCopy();
            dev = ObjectEx.ToInt(new SqlSugar.SqlSugarClient(FrameworkConfiguration.connectionServer2).ProxyCurrentDb().Queryable<REPAIR_CONTENT>().OrderBy(w => w.MODIFITY_TIME).Select(w => w.MODIFITY_TIME.ToString()).First());
        }
    }

    public class RepairContent : DataContent
    {
        public long lasttime { get; set; }
    }
}
