/*
 * Works out which platform customer the program is acting for, from the tax disk reading and the
 * locally stored records, and announces it on the event bus under the SubscribePlatformCustome
 * topic. AddOrUpdateCustom starts a background refresh and, without waiting for it, tries the
 * cached or stored customer matching the disk, then the stored customer with the latest WXHYKSJ.
 * Only if both fail does it call UpdateCustomByTaxNo with an empty tax number, which returns at
 * once. ReadDiskInfo feeds every lookup and yields empty strings when the disk cannot be
 * initialised. SetGlobalParameters keeps GlobalCache.CustomInfo and the static current field in
 * step, and two helpers map customer type names to keys and back.
 */
using FiscalTax.Application.Common;
using FiscalTax.Application.CustomDisk;
using FiscalTax.Application.Enties;
using FiscalTax.Application.EnumType;
using FiscalTax.Application.InteractiveService;
using FiscalTax.Application.Properties;
using FiscalTax.Framework;
using FiscalTax.Infrastructure.EventBus;
using SqlSugar;
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MSCX.WinGlobal.utilities;
using FiscalTax.Infrastructure.Utilities;
using System.Web;
using System.Collections;
using FiscalTax.Application.DataProvider;

namespace FiscalTax.Application.Common
{
    public partial class CustomChange
    {
        /// <summary>
        /// 检查是否连接了税盘USB设备
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool CheckTaxDiskConnecting(int type = 0)
        {
            // Returns true as soon as any listed device name contains "Disk"; the check is ordinal
            // and case-sensitive, and an empty device list gives false.
            bool bret = false;
            ezUSBManager ezUSB = new ezUSBManager();
            ezUSB.GetUSBInformation();
            foreach (DeviceInformation usb in ezUSB.DeviceInformations)
            {
                string dvname = usb.Name;
                if(dvname.Contains("Disk"))
                {
                    bret = true;
                    break;
                }
            }
            return bret;
        }       

        public static void AddOrUpdateCustom()
        {
            // The refresh runs on its own task and is not awaited, so the lookup below reads
            // GlobalCache.CustomInfo and the disk independently of it and may see the cache before
            // the task publishes anything.
            ReadTaxDiskAndRefreshGlobalCustom();
            PLATFORM_CUSTOM custom = getCurrentCustom();
            if(custom!=null)
            {
                // Only current is assigned here; GlobalCache.CustomInfo is left as it was, unlike
                // in SetGlobalParameters.
                current = custom;
                EventBus.Publish(
                EventBusBuilder<PLATFORM_CUSTOM>
                .Topic(Utilities.Constant.SubscribePlatformCustome).Passing(current).Build());
                return;
            }
            // Reached when nothing matches the disk, which includes the case where the disk could
            // not be read and taxno is "".
            custom = getLastLoginCustom();
            if (custom != null)
            {
                current = custom;
                EventBus.Publish(
                EventBusBuilder<PLATFORM_CUSTOM>
                .Topic(Utilities.Constant.SubscribePlatformCustome).Passing(custom).Build());
                return;
            }
            // With an empty taxNo this call returns immediately, so on this path no customer is
            // published.
            UpdateCustomByTaxNo("","", 0, 0);
            return;  
        }

        /// <summary>
        /// 向服务器推送，当前的税盘信息，服务器更新平台系统客户，并更新本地客户信息
        /// </summary>
        /// <returns></returns>
        public static void ReadTaxDiskAndRefreshGlobalCustom()
        {
            // The whole lookup runs inside an unawaited task, so the caller returns at once; any
            // exception, including one from the disk read or the services, is only written to the
            // trace and never reaches the caller.
            Task task = new Task(()=> {
                try
                {                    
                    string taxno;
                    string cusname;
                    ReadDiskInfo(out taxno,out cusname);                    
                    PLATFORM_CUSTOM custom = GlobalCache.CustomInfo;
                    if(custom!=null)
                    {
                        // Only an exact match of both disk values against the cached customer
                        // republishes the cache; the same taxno with a different name falls
                        // through to the stored lookup by taxno alone.
                        if (custom.SH == taxno && custom.KHMC==cusname)
                        {
                            EventBus.Publish(
                            EventBusBuilder<PLATFORM_CUSTOM>
                            .Topic(Utilities.Constant.SubscribePlatformCustome).Passing(custom).Build());
                            return;
                        }
                    }
                    custom = PlatformCustomDAO.Instance.PlatformCustomSH(taxno);
                    if (custom != null)
                    {
                        EventBus.Publish(
                        EventBusBuilder<PLATFORM_CUSTOM>
                        .Topic(Utilities.Constant.SubscribePlatformCustome).Passing(custom).Build());
                        return;
                    }
                    // When neither the cache nor the store has the customer, a new record carrying
                    // only the two disk values goes through CheckUpdatePLATFORM_CUSTOM and then
                    // CheckUpdateCustomer; nothing is published on this path.
                    custom = new PLATFORM_CUSTOM { SH = taxno, KHMC = cusname };
                    string message;
                    MServices mService = new MServices(); // 相关服务 
                    custom = mService.CheckUpdatePLATFORM_CUSTOM(custom, out message);
                    custom = mService.CheckUpdateCustomer(custom);
                }
                catch (Exception e)
                {
                    System.Diagnostics.Trace.TraceError(e.ToString());

                }
            });
            task.Start();
        }


        /// <summary>
        /// 下载服务器端的客户信息
        /// </summary>
        /// <param name="taxNo"></param>
        public static void UpdateCustomByTaxNo(string cusName,string taxNo,int extNo,int disctype)
        {
            // A null or empty taxNo exits without touching the globals or publishing.
            if (string.IsNullOrEmpty(taxNo))
                return;
            PLATFORM_CUSTOM custom = PlatformCustomDAO.Instance.PlatformCustomSH(taxNo);
            if (custom != null)
            {
                SetGlobalParameters(custom);
                EventBus.Publish(
                EventBusBuilder<PLATFORM_CUSTOM>
                .Topic(Utilities.Constant.SubscribePlatformCustome).Passing(custom).Build());
                return;
            }
            // Not stored locally, so a new record built from all four arguments is sent to
            // Download_PLATFORM_CUSTOM; errmsg is not read.
            custom = new PLATFORM_CUSTOM { SH = taxNo, KHMC = cusName,KHSBH=extNo,DISKTYPE=disctype };
            bool b = new MServices().Download_PLATFORM_CUSTOM(custom, out string errmsg);
            if (b)
            {
                // On a successful download the startup alert is switched off and the customer is
                // published without being made global here; Callback is then subscribed to the
                // callback topic, which is where the login finally happens.
                ReadCustomFromDisk.Instance.IsAlertStartupEvent = false;
                EventBus.Publish(
                    EventBusBuilder<PLATFORM_CUSTOM>
                    .Topic(Utilities.Constant.SubscribePlatformCustome).Passing(custom).Build());
                EventBus.Subscribe(Constant.SubscribePlatformCustomeCallback, Callback);
            }            
            else
            {
                // A failed download still makes the unsaved record the global customer and
                // publishes it, so subscribers always receive a customer for a non-empty taxNo.
                SetGlobalParameters(custom);
                EventBus.Publish(
                    EventBusBuilder<PLATFORM_CUSTOM>
                    .Topic(Utilities.Constant.SubscribePlatformCustome).Passing(custom).Build());
            }                         
        }

        /// <summary>
        /// Same flow as UpdateCustomByTaxNo but with values read from the disk and a result: true
        /// when the customer was found locally or downloaded, false when the download fails. The
        /// failure path sets the globals without publishing, and no path subscribes Callback.
        /// </summary>
        private static bool DownloadCustomInfo()
        {
            string taxNo;
            string cusName;
            ReadDiskInfo(out taxNo, out cusName);
            PLATFORM_CUSTOM custom = PlatformCustomDAO.Instance.PlatformCustomSH(taxNo);
            if (custom != null)
            {
                SetGlobalParameters(custom);
                ReadCustomFromDisk.Instance.IsAlertStartupEvent = false;
                EventBus.Publish(
                    EventBusBuilder<PLATFORM_CUSTOM>                    
                    .Topic(Utilities.Constant.SubscribePlatformCustome).Passing(custom).Build());
                return true;
            }
            custom = new PLATFORM_CUSTOM { SH = taxNo, KHMC = cusName };
            bool b = new MServices().Download_PLATFORM_CUSTOM(custom, out string errmsg);
            if (b)
            {
                ReadCustomFromDisk.Instance.IsAlertStartupEvent = false;
                EventBus.Publish(
                    EventBusBuilder<PLATFORM_CUSTOM>
                    .Topic(Utilities.Constant.SubscribePlatformCustome).Passing(custom).Build());
                return true;
            }
            else
            {
                SetGlobalParameters(custom);
                return false;
            }    
        }

        /// <summary>
        /// Handler for the callback topic: it disposes the event entity, refreshes the contact
        /// settings, waits 2 seconds, then runs the login on MenusForm's UI thread through Invoke,
        /// which blocks this thread until the login returns. arg2 and arg3 are not used.
        /// </summary>
        private static void Callback(TEventEntity arg1, bool arg2, Exception arg3)
        {
            //重要:不能保持活跃链接,避免过多的占用资源            
            arg1.Dispose();
            SetQQGroupAnServiceTel();
            Thread.Sleep(2000);
            MenusForm.Instance.Invoke(new Action(() => UserLoginHelper.Login(GlobalCache.CustomInfo)));
        }

        public static void SetGlobalParameters(PLATFORM_CUSTOM custom)
        {
            GlobalCache.CustomInfo = custom;
            current = custom;
        }        

        /// <summary>
        /// 根据服务端客户和本地税盘读取的客户信息，对比得出最新的平台客户
        /// </summary>
        /// <returns></returns>
        private static PLATFORM_CUSTOM getCurrentCustom()
        {
            string taxno;
            string cusname;
            ReadDiskInfo(out taxno, out cusname);
            // The cache is returned only when both disk values equal it; otherwise the stored
            // record for taxno is returned, which may be null, for example when taxno is "".
            var custom = GlobalCache.CustomInfo;
            if (custom != null && taxno == custom.SH && cusname == custom.KHMC)
                return custom;
            custom = PlatformCustomDAO.Instance.PlatformCustomSH(taxno);
            return custom;
        }

        /// <summary>
        /// 取上次活动颖客户，没对应的税号情况
        /// </summary>
        /// <returns></returns>
        private static PLATFORM_CUSTOM getLastLoginCustom()
        {
            // Sorts every stored customer by WXHYKSJ, newest first, and returns the first one, or
            // null when none are stored.
            PLATFORM_CUSTOM pc = PlatformCustomDAO.Instance.AllPlatformCustomSH()
                .OrderByDescending(o => o.WXHYKSJ).FirstOrDefault();
            return pc;
        }

        /// <summary>
        /// 更新Q群的操作在软件启动后进行
        /// </summary>
        public static void SetQQGroupAnServiceTel()
        {
            // Each value falls back to its default setting when the overall setting is null or
            // empty; for example, an empty 整体电话 gives ServiceTel the value of 默认电话.
            QQGroup = string.IsNullOrEmpty(Settings.Default.整体Q群) ? Settings.Default.默认VIPQQ: Settings.Default.整体Q群;
            QQGroupKey = string.IsNullOrEmpty(Settings.Default.整体QQ群关) ? Settings.Default.默认QQKEY : Settings.Default.整体QQ群关;
            ServiceTel = string.IsNullOrEmpty(Settings.Default.整体电话) ? Settings.Default.默认电话 : Settings.Default.整体电话;
        }

        private static void ReadDiskInfo(out string taxno, out string cusname)
        {
            ReadCustomFromDisk readCustom = ReadCustomFromDisk.Instance;
            // taxDiskInit decides the outcome; on failure both outputs are empty strings, so
            // callers go on to look up and compare against "".
            if (readCustom.taxDiskInit())
            {
                taxno = readCustom.taxNo;
                cusname = readCustom.cusName;
            }
            else
            {
                taxno = "";
                cusname = "";
            }
        }

        /// <summary>
        /// 在客户平台数据库表中"扩展1"字段id和客户名 都为本地特色
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static int cusTypeNameToKey(string name)
        {
            // A Hashtable is built on each call; "PDF直通型" gives 2, while null or any unknown name
            // gives 0, the same key as 流程型PDF客户.
            int id = 0;
            Hashtable ht = new Hashtable();
            ht.Add("流程型PDF客户", 0);
            ht.Add("流程型纸质客户", 1);
            ht.Add("PDF直通型", 2);
            ht.Add("纸质直通型", 3);
            ht.Add("装卸文档", 4);
            if (name != null && ht.ContainsKey(name))
                id = (int)ht[name];
            return id;
        }

        /// <summary>
        /// 在客户平台数据库表中"扩展1"字段id和客户名 都为本地特色
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string cusTypeKeyToName(string key)
        {
            // Inverse of cusTypeNameToKey over the strings "0" to "4"; any other key, including
            // null, falls to the default, so "7" and "0" both give 流程型PDF客户.
            string name = "";
            switch (key)
            {
                case "0":
                    name = "流程型PDF客户";
                    break;
                case "1":
                    name = "流程型纸质客户";
                    break;
                case "2":
                    name = "PDF直通型";
                    break;
                case "3":
                    name = "纸质直通型";
                    break;
                case "4":
                    name = "装卸文档";
                    break;
                default:
                    name = "流程型PDF客户";
                    break;

            }
            return name;
        }
        private static void bindCus(PLATFORM_CUSTOM custome)
        {
        }
        private static void cloudStoreCus(PLATFORM_CUSTOM custome)
        {
            // SyncToMemory runs on an unawaited task, so this method returns before the sync
            // finishes and does not see its exceptions.
            var t = new Task(new Action(() => PlatformCustomDAO.Instance.SyncToMemory(custome)));
            t.Start();
        }

        /// <summary>
        /// 读取数据库，只查当前Section
        /// </summary>
        /// <param name="custome"></param>
        private static void dataBaseUpdate(PLATFORM_CUSTOM custome)
        {
            // A stored record for the SH value replaces the argument. Otherwise VipCodDownload is
            // tried with SH, KHMC, the network interface address and 1; on success the customer is
            // published on the callback topic and the method returns without setting the globals.
            // In every other case the customer becomes global and is published on the normal
            // topic.
            PLATFORM_CUSTOM modle = PlatformCustomDAO.Instance.PlatformCustomSH(custome.SH);
            if(modle!=null)
            {
                custome = modle;
            }
            else
            {
                VipDownLoad VD = new VipDownLoad();
                
                if (VD.VipCodDownload(custome.SH, custome.KHMC, net.MWebClient.getNetInterfaceAdd(), 1))
                {
                    // Publish事件 (订阅事件的触发)
                    EventBus.Publish(
                        EventBusBuilder<PLATFORM_CUSTOM>
                        .Topic(Constant.SubscribePlatformCustomeCallback).Passing(custome).Build());
                    return;
                }
            }                       
            SetGlobalParameters(custome);
            EventBus.Publish(
                    EventBusBuilder<PLATFORM_CUSTOM>
                    .Topic(Constant.SubscribePlatformCustome).Passing(custome).Build());
        }
    }
}
