/*
 * Callback taking one DataGridViewRow and returning nothing.
 */
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public delegate void CallFunction(DataGridViewRow row);
}
