/*
 * Defines a grid column whose cells are BGDataGridViewTextDropDownCell and which holds the
 * settings their drop-down shares: option lists, a per-row override list, a special button
 * callback and styles, and item colours, font and sizes. The constructor installs a cell template,
 * the CellTemplate setter rejects templates of any other type, and Clone carries each property
 * declared here onto the copy, because the base clone only copies DataGridViewColumn's own state.
 */
using ElriVo.MimeVik.DropDown;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGDataGridViewTextDropDownColumn : DataGridViewColumn
    {

        /// <summary>
        /// Clone copies this delegate reference, so a cloned column invokes the same handler.
        /// </summary>
        [Description("特殊按钮点击绑定方法")]
        public BGDropDownCommon.SpecialButtonClickHandle SpecialButtonClick { get; set; }


        /// <summary>
        /// Per-row option lists; it starts as an empty array rather than null, so Count and Where
        /// can be called on it without a null check.
        /// </summary>
        public SpecialBGDataGridViewDropDownList[] SpecialDropDownList { get; set; } = new SpecialBGDataGridViewDropDownList[] { };

        /// <summary>
        /// 设置数据源
        /// </summary>
        public KeyValuePair<string, string>[] DropDownList { get; set; } = new KeyValuePair<string, string>[] { };

        /// <summary>
        /// An untyped payload the column only carries along, including into clones.
        /// </summary>
        public object ExtraData { get; set; }

        /// <summary>
        /// 选项背景色
        /// </summary>
        [Description("选项背景色")]
        public Color DropDownItemBackColor { get; set; } = Color.White;

        /// <summary>
        /// 选项字体颜色
        /// </summary>
        [Description("选项字体颜色")]
        public Color DropDownItemForeColor { get; set; } = ColorTranslator.FromHtml("#404040");

        /// <summary>
        /// 选项字体
        /// </summary>
        [Description("选项字体")]
        public Font DropDownItemFont { get; set; } = new System.Drawing.Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));

        /// <summary>
        /// 选项上边距
        /// </summary>
        [Description("选项上边距")]
        public int DropDownPaddingTop { get; set; } = 10;

        /// <summary>
        /// 选项框体圆角
        /// </summary>
        [Description("选项框体圆角")]
        public int DropDownItemRadius { get; set; } = 5;

        /// <summary>
        /// 选项左边距
        /// </summary>
        [Description("选项左边距")]
        public int DropDownItemPaddingLeft { get; set; } = 10;

        /// <summary>
        /// 图标右边距
        /// </summary>
        [Description("图标右边距")]
        public int IconPaddingRight { get; set; } = 10;

        /// <summary>
        /// 选项宽度
        /// </summary>
        [Description("选项宽度")]
        public int DropDownItemWidth { get; set; } = 120;

        /// <summary>
        /// 选项高度
        /// </summary>
        [Description("选项高度")]
        public int DropDownItemHeight { get; set; } = 36;

        /// <summary>
        /// 选项悬浮背景色
        /// </summary>
        [Description("选项悬浮背景色")]
        public Color DropDownItemEnterBackColor { get; set; } = ColorTranslator.FromHtml("#2d86f4");

        /// <summary>
        /// 选项字体悬浮色
        /// </summary>
        [Description("选项字体悬浮色")]
        public Color DropDownItemEnterForeColor { get; set; } = Color.White;

        /// <summary>
        /// 选项边框颜色
        /// </summary>
        [Description("选项边框颜色")]
        public Color DropDownItemBorderColor { get; set; } = ColorTranslator.FromHtml("#d9d9d9");

        /// <summary>
        /// 特殊按钮样式
        /// </summary>
        public BGDropButtonStyle[] SpecialButtonStyles { get; set; } = new BGDropButtonStyle[0];

        /// <summary>
        /// 当搜索时展示下拉窗体
        /// </summary>
        [Description("当搜索时展示下拉窗体")]
        public bool ShowDropDownWhenSearch { get; set; } = true;

        /// <summary>
        /// Passes a new text drop-down cell as the template, so cells the grid creates for this
        /// column are of that type.
        /// </summary>
        public BGDataGridViewTextDropDownColumn() : base(new BGDataGridViewTextDropDownCell())
        {

        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Null is accepted and clears the template; any other value must be a
                // BGDataGridViewTextDropDownCell or subclass, tested with IsAssignableFrom, or an
                // InvalidCastException is thrown before the base template changes.
                if (value != null &&
                    !typeof(BGDataGridViewTextDropDownCell).IsAssignableFrom(value.GetType()))
                {
                    throw new InvalidCastException("Must be a BGDataGridViewDropDownCell");                        
                }

                base.CellTemplate = value;

            }
        }

        public override object Clone()
        {
            // The base clone returns the same runtime type with DataGridViewColumn state such as
            // header, width and template copied, but none of the properties declared in this
            // class, so each is assigned below.
            var res = (BGDataGridViewTextDropDownColumn)base.Clone();

            res.SpecialButtonClick = this.SpecialButtonClick;

            res.DropDownItemBackColor = DropDownItemBackColor;
            res.DropDownItemForeColor = DropDownItemForeColor;
            // The Font object itself is shared with the original column, not duplicated.
            res.DropDownItemFont = DropDownItemFont;

            res.DropDownPaddingTop = DropDownPaddingTop;
            res.DropDownItemRadius = DropDownItemRadius;
            res.DropDownItemPaddingLeft = DropDownItemPaddingLeft;
            res.IconPaddingRight = IconPaddingRight;

            res.DropDownItemWidth = DropDownItemWidth;
            res.DropDownItemHeight = DropDownItemHeight;
            res.DropDownItemEnterBackColor = DropDownItemEnterBackColor;
            res.DropDownItemEnterForeColor = DropDownItemEnterForeColor;
            res.DropDownItemBorderColor = DropDownItemBorderColor;
            res.ShowDropDownWhenSearch = ShowDropDownWhenSearch;

            // The arrays are assigned by reference: changing an element of one column's list shows
            // in its clones, while assigning a new array to one column leaves the other unchanged.
            res.DropDownList = DropDownList;
            res.SpecialDropDownList = SpecialDropDownList;
            res.SpecialButtonStyles = this.SpecialButtonStyles;
            res.ExtraData = this.ExtraData;
            // Returns the copy with all eighteen declared properties set from this column.
            return res;
        }
    }
}
