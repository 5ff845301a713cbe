/*
 * The non-editable drop-down list: a BGTextDropDownList whose text can only be picked from the
 * list, never typed.
 */
using System.Windows.Forms;

namespace ElriVo.MimeVik.DropDown
{
    public class BGDropDownList : BGTextDropDownList
    {
        public BGDropDownList()
        {
            InnerTextBox.ReadOnly = true;
            InnerTextBox.Cursor = Cursors.Hand;
        }
    }
}
