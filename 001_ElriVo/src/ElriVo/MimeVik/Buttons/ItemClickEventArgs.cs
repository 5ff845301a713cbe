/*
 * Immutable arguments for a menu item click, carrying the item's position and the button behind
 * it, both fixed by the constructor.
 */
using System.Windows.Forms;

namespace ElriVo.MimeVik.Buttons
{
    /// <summary>
    /// 菜单点击事件
    /// </summary>
    public class ItemClickEventArgs : System.EventArgs
    {
        /// <summary>
        /// 点击菜单的位置
        /// </summary>
        private readonly int index;
        public int Index
        {
            get
            {
                return index;
            }
        }
        /// <summary>
        /// 获取点击菜单的选项
        /// </summary>
        private readonly Button item;

        public Button Item
        {
            get
            {
                return item;
            }
        }
        /// <summary>
        /// 构建菜单点击事件
        /// </summary>
        /// <param name="index">点击项的位置</param>
        /// <param name="item">点击的菜单项</param>
        public ItemClickEventArgs(int index, Button item)
        {
            // BGMoreFuncButton passes the drop-down item's Index and the hidden button that was
            // clicked.
            this.index = index;
            this.item = item;
        }
    }
}
