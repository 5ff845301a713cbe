/*
 * Mirrors the Win32 RECT and POINT layouts used by the other import structs.
 */
namespace NetDimension.Windows.Imports
{
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    public struct POINT
    {
        public int x;
        public int y;
    }
}
