/*
 * Mirrors the Win32 APPBARDATA layout used with SHAppBarMessage, whose cbSize field must hold the
 * struct's size.
 */
using System;

namespace NetDimension.Windows.Imports
{
    internal struct APPBARDATA
    {
        public Int32 cbSize;
        public IntPtr hWnd;
        public UInt32 uCallbackMessage;
        public UInt32 uEdge;
        public RECT rc;
        public IntPtr lParam;
    }
}
