/*
 * Defines a grid column for drop-down cells. BGDataGridViewDropDownColumn holds the look of the
 * drop-down items (colours, font, paddings, size, corner radius), a default option list for all
 * rows, per-row option lists in SpecialBGDataGridViewDropDownList, special-button styles with a
 * click handler, and an ExtraData slot. Its Clone override copies each of these onto the base
 * clone, because the base only carries DataGridViewColumn's own properties.
 */
using ElriVo.MimeVik.DropDown;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// Option list for one row: RowIndex picks the row, and DropDownList holds the key/value string
    /// pairs.
    /// </summary>
    [Serializable]
    public class SpecialBGDataGridViewDropDownList
    {
        public int RowIndex { get; set; }
        public KeyValuePair<string, string>[] DropDownList { get; set; }
    }


    public class BGDataGridViewDropDownColumn : DataGridViewColumn
    {

        /// <summary>
        /// Handler stored on the column and passed on by Clone; the column itself never calls it.
        /// </summary>
        [Description("特殊按钮点击绑定方法")]
        public BGDropDownCommon.SpecialButtonClickHandle SpecialButtonClick { get; set; }

        #region 一般的控件属性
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
        public Font DropDownItemFont { get; set; } = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        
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


        #endregion


        /// <summary>
        /// Starts as an empty array rather than null, so readers can enumerate it without a null
        /// check.
        /// </summary>
        public KeyValuePair<string, string>[] DropDownList { get; set; } = new KeyValuePair<string, string>[0];


        /// <summary>
        /// Per-row lists; also empty, not null, by default.
        /// </summary>
        public SpecialBGDataGridViewDropDownList[] SpecialDropDownList { get; set; } = new SpecialBGDataGridViewDropDownList[0];

        public BGDataGridViewDropDownColumn()
            : base(new BGDataGridViewDropDownCell())
        { }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is a BGDataGridViewDropDownCell.
                if (value != null && !typeof(BGDataGridViewDropDownCell).IsAssignableFrom(value.GetType()))
                    throw new InvalidCastException("Must be a BGDataGridViewDropDownCell");
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Empty by default, like the option lists.
        /// </summary>
        public BGDropButtonStyle[] SpecialButtonStyles { get; set; } = new BGDropButtonStyle[0];

        /// <summary>
        /// 额外的数据 可以用于存储特殊按钮所需要的业务参数
        /// </summary>
        public object ExtraData { get; set; }

        /// <summary>
        /// Copies every property by assignment. Colours and integers are values, but the Font, the
        /// three arrays, the handler and ExtraData end up shared between the original and the
        /// clone, so editing an array element through one column shows in the other.
        /// </summary>
        public override object Clone()
        {
            BGDataGridViewDropDownColumn obj = (BGDataGridViewDropDownColumn)base.Clone();
            obj.SpecialButtonClick = this.SpecialButtonClick;

            obj.DropDownItemBackColor = this.DropDownItemBackColor;
            obj.DropDownItemForeColor = this.DropDownItemForeColor;
            obj.DropDownItemFont = this.DropDownItemFont;
            obj.DropDownPaddingTop = this.DropDownPaddingTop;
            obj.DropDownItemRadius = this.DropDownItemRadius;
            obj.DropDownItemPaddingLeft = this.DropDownItemPaddingLeft;
            obj.IconPaddingRight = this.IconPaddingRight;
            obj.DropDownItemWidth = this.DropDownItemWidth;
            obj.DropDownItemHeight = this.DropDownItemHeight;
            obj.DropDownItemEnterBackColor = this.DropDownItemEnterBackColor;
            obj.DropDownItemEnterForeColor = this.DropDownItemEnterForeColor;
            obj.DropDownItemBorderColor = this.DropDownItemBorderColor;
            #region 下拉数据复制
            obj.DropDownList = this.DropDownList;
            obj.SpecialDropDownList = this.SpecialDropDownList;
            obj.SpecialButtonStyles = this.SpecialButtonStyles;
            #endregion

            obj.ExtraData = ExtraData;
            return obj;
        }
    }
}
