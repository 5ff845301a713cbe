using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FiscalTax.Application.DTO;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Framework;
using FiscalTax.MyIndex;

namespace FiscalTax
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            // 界面上的电子税务局地址即设置 dzswjUrl；插件的请求也发往该处（在 Mono 上，System.Web 的
            // HttpUtility 一经使用，程序的 appSettings 便读不到了，故在启动时交给它）
            GlobalParameters.DzswjHomeUrl = System.Configuration.ConfigurationManager.AppSettings["dzswjUrl"];
            DRALEMEX.Bszs.HttpHelper.PortalAddress = GlobalParameters.DzswjHomeUrl;
            OpenDatabase();
            System.Windows.Forms.Application.Run(MyIndexFrm.Instance);
        }

        /// <summary> 打开本地数据库：应用目录为空时载入随程序发布的 AppBaseInfo.json，读取终端所属区域 </summary>
        internal static void OpenDatabase()
        {
            AppBaseRepository apps = new AppBaseRepository();
            if (apps.GetAll().Count == 0)
                apps.Insert(JSONhelper.ConvertToObject<List<APP_BASEINFO>>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppBaseInfo.json"))));
            GlobalParameters.areainfo = new AppAreaRepository().GetAll().FirstOrDefault() ?? new APP_AREA();
        }
    }
}
