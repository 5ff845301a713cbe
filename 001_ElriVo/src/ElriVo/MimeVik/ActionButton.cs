/*
 * Handler signature taking sender and ActionButtonEventArgs for action button events.
 */
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public delegate void ActionButtonEventHander(object sender, ActionButtonEventArgs e);

}
