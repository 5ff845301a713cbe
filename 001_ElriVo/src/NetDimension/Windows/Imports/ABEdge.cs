/*
 * Screen edges for app bars; ABE_RIGHT and ABE_BOTTOM continue implicitly at 2 and 3.
 */
namespace NetDimension.Windows.Imports
{
    public enum ABEdge
    {
        ABE_LEFT = 0,
        ABE_TOP = 1,
        ABE_RIGHT,
        ABE_BOTTOM
    }
}
