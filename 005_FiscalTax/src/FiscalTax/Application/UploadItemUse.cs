using System.Collections.Generic;

namespace FiscalTax.Application
{
    /// <summary> 一次按钮点击的上报项 </summary>
    public class UploadDevice
    {
        public string BTN_ID { get; set; }
        public string BTN_CODE { get; set; }
        public string BTN_NAME { get; set; }
    }

    /// <summary> 待上报的按钮点击，TerminalUpload 每 3 分钟统一上报 </summary>
    public static class UploadItemUse
    {
        private static readonly List<UploadDevice> _items = new List<UploadDevice>();

        public static void Add(UploadDevice item)
        {
            lock (_items)
                _items.Add(item);
        }
    }
}
