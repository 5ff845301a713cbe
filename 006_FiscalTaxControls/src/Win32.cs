namespace FiscalTax.Controls
{
    /// <summary> Windows 消息常量 </summary>
    public static class Win32
    {
        public const int WM_SETFOCUS = 0x0007;
        public const int WM_KILLFOCUS = 0x0008;
        public const int WM_PAINT = 0x000F;
        public const int WM_NCPAINT = 0x0085;
    }
}
