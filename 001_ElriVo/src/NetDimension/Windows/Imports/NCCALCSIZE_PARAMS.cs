/*
 * Mirrors the Win32 WM_NCCALCSIZE parameters, with the native three-RECT array laid out as
 * separate fields ahead of lppos.
 */
using System;

namespace NetDimension.Windows.Imports
{
    public struct NCCALCSIZE_PARAMS
    {
        public RECT rectProposed;
        public RECT rectBeforeMove;
        public RECT rectClientBeforeMove;
        public IntPtr lppos;

    }
}
