using System;
using System.Runtime.InteropServices;
using System.Windows.Automation;
using System.Windows.Forms;

namespace Fiscal.Repair.RepairKits
{
    /// <summary> 操作安装程序的窗口：显示状态（Win32 ShowWindow）、按键、触发控件 </summary>
    internal static class APIWindowOperate
    {
        /// <summary> nCmdShow：1 正常显示，2 最小化 </summary>
        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary> 向前台窗口发送一个按键 </summary>
        public static void ImitateHitKey(Keys key)
        {
            SendKeys.SendWait(((char)key).ToString().ToLower());
        }

        /// <summary> 触发窗口中的控件（按钮、树节点）</summary>
        public static void InvokeWidgetByMouse(AutomationElement window, AutomationElement widget)
        {
            ((InvokePattern)widget.GetCurrentPattern(InvokePattern.Pattern)).Invoke();
        }
    }
}
