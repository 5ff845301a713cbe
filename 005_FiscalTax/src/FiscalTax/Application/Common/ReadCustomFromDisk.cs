/*
 * Keeps one lazily created instance that starts tax-disk monitoring and holds two flags that other
 * code reads and changes. StartUp takes a USB snapshot, wires the monitor and startup events of a
 * new InteractiveService to handlers that pass the zone and edition codes to IsalertstartupEvent,
 * and then listens for USB insert and remove notifications. A removal sets IsFirsReadDiskEnd back
 * to true. CallBack turns the event context into a PLATFORM_CUSTOM, uploads the platform
 * supplements for types 0 and then 1, clears IsFirsReadDiskEnd, sets IsAlertStartupEvent again and
 * starts a new customer refresh.
 */
using System;
using System.Windows.Forms;
using static FiscalTax.Application.Constant;
using FiscalTax.Application.DataBackup;
using MSCX.GRCommon.Lib;
using BroadGoal.Universal.Kits;
using FiscalTax.Framework;
using FiscalTax.Application.InteractiveService;
using System.Management;
using FiscalTax.Infrastructure.EventBus;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Common;
using FiscalTax.Application.DataProvider;

namespace FiscalTax.Application.Common
{
    /// <summary>
    /// 负责插入税盘的通讯
    /// </summary>
    public partial class ReadCustomFromDisk
    {
        private static ReadCustomFromDisk readCustom;
        public static ReadCustomFromDisk Instance
        {
            get
            {
                // Created on first access; with the private constructor, Instance is the only way
                // other code reaches this object.
                if (readCustom == null)
                {
                    readCustom = new ReadCustomFromDisk();
                }
                return readCustom;
            }
        }

        private ReadCustomFromDisk()
        {
        }

        #region  监听系统事件

        /// <summary>
        /// Its GetUSBInsertedChange event is what drives USBEventHandler once StartUp has attached
        /// it.
        /// </summary>
        private USB ezUSB = new USB();

        /// <summary>
        /// Starts true; CustomChange sets it to false once a customer is found or downloaded, and
        /// CallBack sets it true again.
        /// </summary>
        private bool isAlertStartupEvent = true;
        private bool isFirsReadDiskEnd = true;

        /// <summary>
        /// 启动税盘的监听和启动事件
        /// </summary>
        public void StartUp()
        {
            // Each handler is attached before its Start call, so events raised while monitoring or
            // startup begins can reach it; the USB handler is attached last, so USB changes before
            // that point are not handled.
            ezUSB.GetUSBInformation();
            FiscalTax.Application.InteractiveService.InteractiveService interactiveService = new InteractiveService.InteractiveService();
            interactiveService.MonitorEvent += Instance_MonitorEvent;
            interactiveService.StartMonitor();

            interactiveService.StartUpEvent += Instance_StartUpEvent;
            interactiveService.StartUp();

            ezUSB.GetUSBInsertedChange += USBEventHandler;
           
        }
        /// <summary>
        /// 弹出税盘事件
        /// </summary>
        public bool IsAlertStartupEvent
        {
            get
            {
                return isAlertStartupEvent;
            }

            set
            {
                isAlertStartupEvent = value;
            }
        }
        public bool IsFirsReadDiskEnd
        {
            get
            {
                return isFirsReadDiskEnd;
            }

            set
            {
                isFirsReadDiskEnd = value;
            }
        }
        /// <summary>
        /// USB事件侦听器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void USBEventHandler(object sender, EventArrivedEventArgs e)
        {
            // Dispatches on the WMI event class that arrived; any other class is ignored.
            switch (e.NewEvent.ClassPath.ClassName)
            {
                case "__InstanceCreationEvent":
                    {
                        Console.WriteLine("Insert"); break;
                    }
                case "__InstanceDeletionEvent":
                    {
                        this.IsFirsReadDiskEnd = true;
                        Console.WriteLine("Removed"); break;
                    }
            }
        }


        /// <summary>
        /// admin call by StartUpEvent
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Instance_StartUpEvent(object sender, DiskEventArgs e)
        {
            // The early return is the whole body after the call, so the result of
            // IsalertstartupEvent changes nothing here; the same holds for the monitor handler.
            if (this.IsalertstartupEvent( e.ZoneCode , e.EditionCode) == false)
                return;
        }

        /// <summary>
        /// customer call by MonitorEvent
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Instance_MonitorEvent(object sender, DiskEventArgs e)
        {
            if (this.IsalertstartupEvent(e.ZoneCode , e.EditionCode) == false)
                return;
        }

        /// <summary>
        /// 相应上传客户处理
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        /// <param name="arg3"></param>
        private void CallBack(TEventEntity arg1, bool arg2, Exception arg3)
        {                       
            // The event context is turned into text and deserialized as PLATFORM_CUSTOM before
            // anything else runs.
            PLATFORM_CUSTOM custom = JsonSerializerHelper.Deserialize<PLATFORM_CUSTOM>(arg1.EventContext.ToString());
            //上传和下载在同一个线程中效率较低，但是安全性高
            UploadSupplement.UploadPlatformSupplement(0);//上传商品平台
            UploadSupplement.UploadPlatformSupplement(1);//上传客户平台
             
            // Both uploads have finished, one after the other, before the flags change and the
            // refresh starts; the entity is disposed last.
            IsFirsReadDiskEnd = false;
            ReadCustomFromDisk.Instance.IsAlertStartupEvent = true;
            CustomChange.ReadTaxDiskAndRefreshGlobalCustom();                        
            arg1.Dispose();       
        }

        #endregion
    }
}
