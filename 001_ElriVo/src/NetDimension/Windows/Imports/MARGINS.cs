/*
 * Mirrors the Win32 MARGINS struct, with fields in native order: left, right, top, bottom.
 */
namespace NetDimension.Windows.Imports
{
    public struct MARGINS
    {
        public int leftWidth;
        public int rightWidth;
        public int topHeight;
        public int bottomHeight;
    }
}
