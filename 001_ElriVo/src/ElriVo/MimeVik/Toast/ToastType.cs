/*
 * Two toast outcomes: Success is 0 and Error is 1.
 */
using System.Windows.Forms;

namespace ElriVo.MimeVik.Toast
{
    public enum ToastType
    {
        Success,
        Error
    }
}
