/*
 * Handler signature taking sender and ItemClickEventArgs for item clicks.
 */
namespace ElriVo.MimeVik.Buttons
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
