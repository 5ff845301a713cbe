/*
 * Holds the data behind a toolbar's items, plus a list type that looks items up by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace FiscalTax.Controls
{
    public class ToolItem
    {
        /// <summary>
        /// 工具栏的图片
        /// </summary>
        public Image Image { get; set; }

        /// <summary>
        /// 工具栏的标签，用于传递
        /// </summary>
        public string Tag { get; set; }

        /// <summary>
        /// 工具栏项目的名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 获取或设置项目描述
        /// </summary>
        public string AccessibleDescription { get; set; }

        /// <summary>
        /// 获取或设置布尔值指示，控件是否显示
        /// </summary>
        [DefaultValue(true)]
        public bool Visible { get { return _visible; } set { _visible = value; } }
        /// <summary>
        /// Backs Visible so that a new item starts visible, matching its DefaultValue attribute.
        /// </summary>
        private bool _visible = true;

        /// <summary>
        /// 工具栏项目的文本
        /// </summary>
        [DefaultValue("toolItem")]
        public string Text { get; set; }

        /// <summary>
        /// Rectangle and MouseState are internal, so only code in this assembly can set or read an
        /// item's bounds and mouse state.
        /// </summary>
        internal Rectangle Rectangle { get; set; }

        internal EMouseState MouseState { get; set; }
    }

    [System.ComponentModel.ListBindable(false)]
    public class ToolItemCollection : List<ToolItem>
    {
        private ToolBar _owner = null;
        public ToolItemCollection(ToolBar owner)
            : base()
        {
            this._owner = owner;
        }

        /// <summary>
        /// Searches the owner's Items list, not this collection, comparing names with
        /// case-sensitive Equals. Returns the first matching index, or -1 if none matches. Owner
        /// items with a null name are skipped, and an item whose own name is null never matches.
        /// </summary>
        public int GetIndexOfRange(ToolItem item)
        {

            for (int i = 0, j = this._owner.Items.Count; i < j; i++)
            {
                //判断 项目名称 是否相等
                string item_name1 = this._owner.Items[i].Name;
                string item_name2 = item.Name;
                if (item_name1 != null && item_name1.Equals(item_name2))
                {
                    return i;
                }
            }

            return -1;
        }
    }
}
