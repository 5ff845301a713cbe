/*
 * Builds a context menu whose width, renderer and highlight colors come from element 0 of an
 * ItemCommonEffect array, with items supplied as a BGDropDown.BGDropDownItem array instead of
 * through the designer. Both the constructor and the ItemEffect setter call setEffect, which
 * copies those settings into size limits and a new BGDropDownMenuRender, so editing an effect's
 * properties in place shows nothing until the array is assigned again.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ElriVo.Properties;
namespace ElriVo.MimeVik.DropDown
{
    public class BGContextMenuStrip : ContextMenuStrip
    {
        /// <summary>
        /// Starts with one default effect so setEffect can read index 0 during construction.
        /// </summary>
        private ItemCommonEffect[] _ItemCommonEffect = new ItemCommonEffect[] { new ItemCommonEffect() };

        [Browsable(true)]
        [Category("自定义-选项外观")]
        [Description("选项效果设置")]
        public ItemCommonEffect[] ItemEffect
        {
            get { return _ItemCommonEffect; }
            // An empty array is stored but skips setEffect, keeping the previous size and
            // renderer; elements after index 0 are never read.
            set
            {
                this._ItemCommonEffect = value;
                if (this._ItemCommonEffect.Length > 0)
                    setEffect();
            }
        }
        /// <summary>
        /// 在设计器中隐藏该属性
        /// </summary>
        [Browsable(false)]
        public override ToolStripItemCollection Items
        {
            // Re-declared only to carry Browsable(false); it still returns the base collection
            // that DropDownItems rewrites.
            get
            {
                return base.Items;
            }
        }

        private BGDropDown.BGDropDownItem[] _DropDownItems = new BGDropDown.BGDropDownItem[] { };
        public BGDropDown.BGDropDownItem[] DropDownItems
        {
            get
            {
                return _DropDownItems;
            }
            // Clears before adding, so assigning the same array twice does not duplicate entries.
            set
            {
                this._DropDownItems = value;
                this.Items.Clear();
                this.Items.AddRange(this._DropDownItems);
            }
        }

        public BGContextMenuStrip()
        {
            this.ShowImageMargin = false;
            setEffect();
        }

        private void setEffect()
        {
            // Equal minimum and maximum widths pin the strip to ItemWidth, while a height of 0
            // leaves height unlimited; with the default 160 the menu stays 160 pixels wide and
            // grows with its items.
            this.MinimumSize = new Size(_ItemCommonEffect[0].ItemWidth, 0);
            this.MaximumSize = new Size(_ItemCommonEffect[0].ItemWidth, 0);
            this.Size = new Size(_ItemCommonEffect[0].ItemWidth, _ItemCommonEffect[0].ItemHeight);
            // A fresh renderer is built on each call, with the selected background going into its
            // color table and the rest onto its properties.
            var temp = new BGDropDownMenuRender(_ItemCommonEffect[0].ItemSelectedBackColor)
            {
                ShowBorder = _ItemCommonEffect[0].ItemShowBorder,
                Radius = _ItemCommonEffect[0].ItemRadius,
                BorderColor = _ItemCommonEffect[0].ItemBorderColor,
                BorderWidth = _ItemCommonEffect[0].ItemBorderWidth,
                ItemPaddingLeft = _ItemCommonEffect[0].ItemPaddingLeft,
                SelectedForeColor = _ItemCommonEffect[0].ItemSelectedForeColor
            };
            this.Renderer = temp;
        }
    }


    public class ItemCommonEffect
    {
        [Category("自定义-外观")]
        [Description("下拉选项的圆角")]
        public int ItemRadius { get; set; } = 5;

        [Category("自定义-外观")]
        [Description("下拉选项的边框是否显示")]
        public bool ItemShowBorder { get; set; } = true;

        [Category("自定义-外观")]
        [Description("下拉选项的边框颜色")]
        public Color ItemBorderColor { get; set; } = ColorTranslator.FromHtml("#d9d9d9");

        [Category("自定义-外观")]
        [Description("下拉选项的选中背景颜色")]
        public Color ItemSelectedBackColor { get; set; } = ColorTranslator.FromHtml("#2d86f4");

        [Category("自定义-外观")]
        [Description("下拉选项的选中字体颜色")]
        public Color ItemSelectedForeColor { get; set; } = Color.White;

        [Category("自定义-外观")]
        [Description("下拉选项的边框宽度")]
        public float ItemBorderWidth { get; set; } = 1;

        [Category("自定义-外观")]
        [Description("下拉选项的文字的位置偏移量")]
        public int ItemPaddingLeft { get; set; } = 10;

        [Category("自定义-外观")]
        [Description("下拉每个选项的宽度")]
        public int ItemWidth { get; set; } = 160;

        [Category("自定义-外观")]
        [Description("下拉每个选项的高度")]
        public int ItemHeight { get; set; } = 36;

    }
}
