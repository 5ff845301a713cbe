/*
 * Icon states Clear, Password, Fork and DropDown, numbered 0 to 3 implicitly.
 */
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public enum IconStateType
    {
        Clear,
        Password,
        Fork,
        DropDown
    }
}
