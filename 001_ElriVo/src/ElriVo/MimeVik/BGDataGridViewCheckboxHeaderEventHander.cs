/*
 * Handler signature taking sender and DataGridViewCheckboxHeaderEventArgs for checkbox header
 * events.
 */
namespace ElriVo.MimeVik
{
    public delegate void DataGridViewCheckBoxHeaderEventHander(object sender, DataGridViewCheckboxHeaderEventArgs e);
}
