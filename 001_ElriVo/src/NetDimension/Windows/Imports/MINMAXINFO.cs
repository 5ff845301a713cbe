/*
 * Mirrors the Win32 MINMAXINFO filled in on WM_GETMINMAXINFO, with fields in native order.
 */
namespace NetDimension.Windows.Imports
{
    public struct MINMAXINFO
    {
        public POINT ptReserved;
        public POINT ptMaxSize;
        public POINT ptMaxPosition;
        public POINT ptMinTrackSize;
        public POINT ptMaxTrackSize;
    }
}
