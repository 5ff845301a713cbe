/*
 * Downloads app market entries and copies them into a local table. UpdateAppmarket posts an
 * AppMarketContent request and stops when the reply lacks obj or dataList. Otherwise it reads the
 * smallest stored LASTTIME, falling back on failure, then maps every returned AppMarketResultData
 * to a REPAIR_APPMARKET row and bulk inserts them through split tables on connectionServer2.
 */
using BroadGoal.Universal.Kits;
using FiscalTax.Application.Enties;
using FiscalTax.Application.WebConfigInfo;
using FiscalTax.Framework;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FiscalTax.Application.WebInterface
{
    public class AppmarketInterface
    {

        public static void UpdateAppmarket()
        {
            // lasttime is left at its default of 0 in this request.
            AppMarketContent content = new AppMarketContent();
            ReturnType<AppMarketContentResult> resultData = new ReturnType<AppMarketContentResult>();
            resultData = new HttpClient().post<ReturnType<AppMarketContentResult>>(WebInterface.AppMarketURL, content, Base64.Decode(""));
            AppMarketContentResult result = resultData?.obj;
            // A missing reply, a reply without obj, or a null dataList ends the method before any
            // database access.
            if (result == null || result.dataList == null)
            {
                return;
            }
            int dev = WebConfiInterface.RepairInterval;
            try
            {
                // Ascending order with First yields the smallest LASTTIME on connectionServer. If
                // the query or the conversion fails, the RepairInterval value stays.
                dev = ObjectEx.ToInt(new SqlSugar.SqlSugarClient(FrameworkConfiguration.connectionServer).ProxyCurrentDb().Queryable<REPAIR_APPMARKET>().OrderBy(w => w.LASTTIME).Select(w => w.LASTTIME.ToString()).First());
            }
            catch (Exception)
            {
            }

            // Every returned entry is inserted, deleted ones included, and marked through
            // DELETE_TAG rather than skipped. No existing rows are removed beforehand.
            FrameworkConfiguration.connectionServer2.ProxyCurrentDb().Insertable(result.dataList.ConvertAll(q =>
{
    REPAIR_APPMARKET repairContent = new REPAIR_APPMARKET();
    repairContent.CLASSIFICATION = q.classification;
    repairContent.CODE = q.code;
    // Only an isdelete of 1 maps to 1; 0, 2 or any other value maps to 0.
    repairContent.DELETE_TAG = (q.isdelete == 1 ? 1 : 0);
    repairContent.DOWNLOADURL = q.downloadurl;
    repairContent.ICON = q.icon;
    repairContent.ID = q.id;
    repairContent.INSTALLED_FLAG = q.isinstall;
    repairContent.INSTALLPATH = q.installpath;
    repairContent.LASTTIME = q.lasttime;
    repairContent.NAME = q.name;
    repairContent.REGKEY = q.regkey;
    repairContent.REGPATH = q.regpath;
    repairContent.STARTUPAPP = q.startupapp;
    repairContent.VERSION = q.version;
    return repairContent;
}
)).SplitTable().BulkCopy();
            // Reads the smallest LASTTIME again after the insert, this time from
            // connectionServer2.
            dev = ObjectEx.ToInt(new SqlSugar.SqlSugarClient(FrameworkConfiguration.connectionServer2).ProxyCurrentDb().Queryable<REPAIR_APPMARKET>().OrderBy(w => w.LASTTIME).Select(w => w.LASTTIME.ToString()).First());
        }
    }

    public class AppMarketContent : DataContent
    {
        /// <summary>
        /// Serialized next to any fields added through DataContent.Set.
        /// </summary>
        public long lasttime { get; set; }
    }

    public class AppMarketContentResult
    {

        /// <summary>
        /// 回传数据
        /// </summary>
        public List<AppMarketResultData> dataList { get; set; }
        /// <summary>
        /// 最后修改日期
        /// </summary>
        public long lasttime { get; set; }

    }
    /// <summary>
    /// One reply entry. Every field except remark is copied into a REPAIR_APPMARKET row.
    /// </summary>
    public class AppMarketResultData
    {
        /// <summary>
        /// 唯一ID/
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 版本编码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 版本编码
        /// </summary>
        public string version { get; set; }
        /// <summary>
        /// 下载链接
        /// </summary>
        public string downloadurl { get; set; }
        /// <summary>
        /// 注册表路径/
        /// </summary>
        public string regpath { get; set; }
        /// <summary>
        /// 注册值
        /// </summary>
        public string regkey { get; set; }
        /// <summary>
        /// 启动程序
        /// </summary>
        public string startupapp { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public int isdelete { get; set; }
        /// <summary>
        /// 图标
        /// </summary>
        public string icon { get; set; }

        /// <summary>
        /// 分类名
        /// </summary>
        public string classification { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 最后修改日期
        /// </summary>
        public long lasttime { get; set; }

        /// <summary>
        /// 是否安装
        /// </summary>
        public int isinstall { get; set; }

        /// <summary>
        /// 安装路径
        /// </summary>
        public string installpath { get; set; }

 
    }
}
