/*
 * The empty content page of the main window: the base look of its sub-screens, shown for an item
 * that has no screen of its own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SaleInvoiceComparison
{
    public class SubMainContentWidget : Form
    {
        public SubMainContentWidget()
        {
            Text = "SubMainContentWidget";
            BackColor = Color.White;
            FormBorderStyle = FormBorderStyle.None;
        }
    }
}
