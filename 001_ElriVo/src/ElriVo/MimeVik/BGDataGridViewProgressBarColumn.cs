/*
 * Defines a grid column that uses BGDataGridViewProgressBarCell as its cell template and holds the
 * bar colours and height for its cells. The Category and Description attributes group and label
 * these properties in the designer's property grid. Clone copies all three values so a copied
 * column looks the same.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGDataGridViewProgressBarColumn : DataGridViewColumn
    {
        [Category("自定义-外观")]
        [Description("进度条的颜色")]
        public Color ProgressValueColor { get; set; } = ColorTranslator.FromHtml("#2386f4");

        [Category("自定义-外观")]
        [Description("进度条背景颜色")]
        public Color ProgressBackColor { get; set; } = ColorTranslator.FromHtml("#c6dbf6");

        [Category("自定义-外观")]
        [Description("进度条的高度")]
        public int ProgressBarHeight { get; set; } = 4;

        public BGDataGridViewProgressBarColumn() : base(new BGDataGridViewProgressBarCell()) { }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // A null template or any subclass of BGDataGridViewProgressBarCell is accepted;
                // any other cell type throws InvalidCastException.
                if (value != null && !typeof(BGDataGridViewProgressBarCell).IsAssignableFrom(value.GetType()))
                {
                    throw new InvalidCastException("Must be a BGDataGridViewProgressBarCell");
                }
                base.CellTemplate = value;
            }
        }

        public override object Clone()
        {
            // Clone sets the three bar properties on the copy itself.
            var column = (BGDataGridViewProgressBarColumn)base.Clone();
            column.ProgressBackColor = this.ProgressBackColor;
            column.ProgressValueColor = this.ProgressValueColor;
            column.ProgressBarHeight = this.ProgressBarHeight;
            return column;
        }
    }
}
