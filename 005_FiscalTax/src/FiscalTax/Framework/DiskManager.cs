using System;
using NLReadDisk;

namespace FiscalTax.Framework
{
    /// <summary> 税盘服务：平台读盘时不常驻占用设备，启动开票软件前无需释放 </summary>
    public class DiskManager
    {
        public static readonly DiskManager Instance = new DiskManager();

        public void CloseService()
        {
        }
    }

    /// <summary> USB 设备插拔监视：程序中不启动监视（WMI 在 Mono 下不可用），关闭时无可移除的监视 </summary>
    public class USB
    {
        public void RemoveUSBEventWatcher()
        {
        }
    }
}

namespace FiscalTax.Framework.JSDisk
{
    /// <summary> 检查本机是否插有税盘 </summary>
    public static class TaxDiskCheckHelper
    {
        public static bool CheckHxDisk()
        {
            return !string.IsNullOrEmpty(Try(new LReadDisk("").ReadJsp).Taxno);
        }

        public static bool CheckBwDisk()
        {
            return !string.IsNullOrEmpty(Try(new LReadDisk("").ReadSkp).Taxno);
        }

        /// <summary> 读盘设备库缺失或出错时视为无盘 </summary>
        internal static DiskInfo Try(Func<DiskInfo> read)
        {
            try
            {
                return read();
            }
            catch (Exception ex)
            {
                Logger.Error("读取税盘出错：" + ex.Message);
                return default(DiskInfo);
            }
        }
    }
}
