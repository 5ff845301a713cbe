/*
 * Handler signature reusing the WinForms TreeNodeMouseClickEventArgs for tree node checkbox
 * clicks.
 */
using System.Windows.Forms;

namespace ElriVo.Tree
{
    public delegate void TreeNodeCheckBoxEventHander(object sender, TreeNodeMouseClickEventArgs e);
}
