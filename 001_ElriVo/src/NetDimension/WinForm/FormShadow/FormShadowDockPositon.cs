/*
 * An internal enum naming four sides, Left, Top, Right and Bottom, numbered 0 to 3.
 */
using System.Windows.Forms;
using NetDimension.Windows;
using NetDimension.Windows.Imports;
using System.Drawing.Drawing2D;

namespace NetDimension.WinForm.FormShadow
{
    enum FormShadowDockPositon
    {
        Left,
        Top,
        Right,
        Bottom
    }
}
