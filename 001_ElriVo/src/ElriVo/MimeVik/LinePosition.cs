/*
 * All is 0, the value a new array holds by default; sides are 1 to 4.
 */
namespace ElriVo.MimeVik
{
    public enum LinePosition
    {
        All = 0,
        Left = 1,
        Right = 2,
        Top = 3,
        Bottom = 4
    }
}
