/*
 * Matches the Win32 COPYDATASTRUCT layout, so the string field crosses to native code as an ANSI
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace FiscalTax.Application.InteractiveService
{
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;
    }
}
