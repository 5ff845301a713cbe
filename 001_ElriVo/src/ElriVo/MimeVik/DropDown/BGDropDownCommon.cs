/*
 * Declares the delegate type SpecialButtonClickHandle, which receives a
 * BGDropDown.DropDownEventArgs.
 */
using ElriVo.MimeVik.Buttons;
using System.Windows.Forms;

namespace ElriVo.MimeVik.DropDown
{
    public class BGDropDownCommon
    {
        public delegate void SpecialButtonClickHandle(BGDropDown.DropDownEventArgs e);
    }
}
