/*
 * Lets users pick a cell's value from a dropdown of key/value pairs: the cell stores the key and
 * shows the matching display text. The owning BGDataGridViewTextDropDownColumn supplies the
 * entries, and a SpecialDropDownList entry for the cell's row takes priority over the column-wide
 * DropDownList. Painting, SelectedText and editor setup each choose the list again in that order.
 * BGDataGridViewTextBoxColumn is a separate column holding text box border and length settings for
 * its cells.
 */
using ElriVo.MimeVik.Date;
using ElriVo.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGDataGridViewTextDropDownCell : DataGridViewTextBoxCell
    {

        /// <summary>
        /// Returns the display text paired with the cell's stored key, or null when no entry's Key
        /// equals the value.
        /// </summary>
        public string SelectedText
        {
            get
            {
                KeyValuePair<string, string>[] dropDownList = new KeyValuePair<string, string>[0];
                var column = OwningColumn as BGDataGridViewTextDropDownColumn;
                // The row's entry in SpecialDropDownList is used first; DropDownList is used only
                // when no entry matches this row.
                if (column.SpecialDropDownList.Count() > 0 && column.SpecialDropDownList.Where(s => s.RowIndex == RowIndex).Count() > 0)
                {
                    dropDownList = column.SpecialDropDownList.Where(s => s.RowIndex == RowIndex).Select(s => s.DropDownList).FirstOrDefault();
                }
                else if (column.DropDownList.Count() > 0)
                {
                    dropDownList = column.DropDownList;
                }
                // With no list to search, the empty array makes the result null.
                return dropDownList.Where(d => d.Key == Value?.ToString()).Select(d => d.Value).FirstOrDefault();
            }

        }

        public BGDataGridViewTextDropDownCell() : base() { }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // Every list, colour, font, padding and size setting is copied from the column onto
            // the editor each time editing starts, so changes to the column show at the next edit.
            BGDataGridViewTextDropDownControl ctl = DataGridView.EditingControl as BGDataGridViewTextDropDownControl;
            var column = OwningColumn as BGDataGridViewTextDropDownColumn;
            ctl.SpecialButtonClick = column.SpecialButtonClick;
            ctl.ItemBackColor = column.DropDownItemBackColor;
            ctl.ItemForeColor = column.DropDownItemForeColor;
            ctl.ItemFont = column.DropDownItemFont;
            ctl.PaddingTop = column.DropDownPaddingTop;
            ctl.ItemRadius = column.DropDownItemRadius;
            ctl.ItemPaddingLeft = column.DropDownItemPaddingLeft;
            ctl.PaddingRight = column.IconPaddingRight;
            ctl.ItemWidth = column.DropDownItemWidth;
            ctl.ItemHeight = column.DropDownItemHeight;
            ctl.ItemEnterBackColor = column.DropDownItemEnterBackColor;
            ctl.ItemEnterForeColor = column.DropDownItemEnterForeColor;
            ctl.ItemBorderColor = column.DropDownItemBorderColor;
            ctl.ShowDropDownWhenSearch = column.ShowDropDownWhenSearch;

            if (column.SpecialDropDownList.Count() > 0 && column.SpecialDropDownList.Where(s => s.RowIndex == RowIndex).Count() > 0)
            {
                // With several SpecialDropDownList entries for the same row, only the first is
                // used.
                ctl.DataSource = column.SpecialDropDownList.Where(s => s.RowIndex == RowIndex).Select(s => s.DropDownList).FirstOrDefault().ToArray();
            }
            else if (column.DropDownList.Count() > 0)
            {
                ctl.DataSource = column.DropDownList.ToArray();
            }
            else
            {
                // Clearing DataSource keeps a previous cell's entries from appearing when neither
                // list applies.
                ctl.DataSource = null;
            }
            // The current key is selected in the editor only when it has entries to pick from.
            if (ctl.DataSource != null && ctl.DataSource.Length > 0)
            {
                ctl.SelectedValue = Value?.ToString();
            }
            ctl.SpecialButtonStyles = column.SpecialButtonStyles;
            // Offsets the editor one pixel down inside the cell.
            ctl.Location = new Point(0, 1);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            // After the base paint, the cell is filled with the back or selection colour, one
            // pixel short on the right and bottom to leave the grid lines.
            using (var backBrush = new SolidBrush((cellState & DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionBackColor : cellStyle.BackColor)) graphics.FillRectangle(backBrush, new Rectangle(cellBounds.Left, cellBounds.Top, cellBounds.Width - 1, cellBounds.Height - 1));
            Image img = Resources.下拉_blue;
            // Draws the arrow icon 10 pixels from the right edge, centred vertically: a
            // 30-pixel-high cell with a 16-pixel icon puts it 7 pixels below the top.
            graphics.DrawImage(img, cellBounds.Right - img.Width - 10, cellBounds.Top + (cellBounds.Height - img.Height) / 2, img.Width, img.Height);
            if (string.IsNullOrEmpty(value?.ToString()))
            {
                SizeF sizeF = graphics.MeasureString("请选择", cellStyle.Font);
                // Text starts 10 pixels from the left and is width − icon width − 20 wide, so a
                // 120-pixel cell with a 16-pixel icon gives 84 pixels for the text.
                RectangleF textRectangle = new RectangleF(cellBounds.Left + 10, cellBounds.Top + (cellBounds.Height - sizeF.Height) / 2.0f, cellBounds.Width - img.Width - 20, sizeF.Height);
                using (var textBrush = new SolidBrush(cellStyle.ForeColor)) graphics.DrawString("请选择", cellStyle.Font, textBrush, textRectangle, StringFormat.GenericDefault);
                // An empty value shows this placeholder text and also uses it as the tooltip.
                ToolTipText = "请选择";
            }
            else
            {
                KeyValuePair<string, string>[] dropDownList = new KeyValuePair<string, string>[0];
                var column = OwningColumn as BGDataGridViewTextDropDownColumn;
                if (column.SpecialDropDownList.Count() > 0 && column.SpecialDropDownList.Where(s => s.RowIndex == rowIndex).Count() > 0)
                {
                    dropDownList = column.SpecialDropDownList.Where(s => s.RowIndex == rowIndex).Select(s => s.DropDownList).FirstOrDefault();
                }
                else if (column.DropDownList.Count() > 0)
                {
                    dropDownList = column.DropDownList;
                }
                else
                {
                    // When neither list has entries, painting stops after the icon and a stored
                    // key is not drawn.
                    return;
                }
                var str = dropDownList.Where(d => d.Key == value.ToString()).Select(d => d.Value).FirstOrDefault();
                SizeF sizeF = graphics.MeasureString(str, cellStyle.Font);
                RectangleF textRectangle = new RectangleF(cellBounds.Left + 10, cellBounds.Top + (cellBounds.Height - sizeF.Height) / 2.0f, cellBounds.Width - img.Width - 20, sizeF.Height);
                using (var textBrush = new SolidBrush(cellStyle.ForeColor)) graphics.DrawString(str, cellStyle.Font, textBrush, textRectangle, StringFormat.GenericDefault);
                // The tooltip repeats the display text drawn in the cell.
                ToolTipText = str;
            }
        }



        public override object Clone()
        {
            BGDataGridViewTextDropDownCell c = (BGDataGridViewTextDropDownCell)base.Clone();
            return c;
        }

        /// <summary>
        /// Editing uses BGDataGridViewTextDropDownControl, which InitializeEditingControl fills
        /// from the owning column.
        /// </summary>
        public override Type EditType => typeof(BGDataGridViewTextDropDownControl);

        public override Type ValueType => typeof(string);
        /// <summary>
        /// New rows start with an empty key, so they show the placeholder until a value is chosen.
        /// </summary>
        public override object DefaultNewRowValue => "";
    }



    public class BGDataGridViewTextBoxColumn : DataGridViewColumn
    {
        /// <summary>
        /// Defaults to 65535 characters.
        /// </summary>
        public int MaxLength { get; set; } = 65535;

        [Description("显示默认文本框")]
        public bool TextBoxBorderShow { get; set; } = true;

        [Description("文本框边框颜色")]
        public Color TextBoxBorderColor { get; set; } = ColorTranslator.FromHtml("#c1c1c1");


        [Description("文本框边框激活颜色")]
        public Color TextBoxNativeBorderColor { get; set; } = ColorTranslator.FromHtml("#2d86f4");

        public BGDataGridViewTextBoxColumn() : base(new BGDataGridViewTextBoxCell()) { }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // Null or any BGDataGridViewTextBoxCell subclass is accepted; other cell types
                // throw.
                if (value != null && !typeof(BGDataGridViewTextBoxCell).IsAssignableFrom(value.GetType()))
                {
                    throw new InvalidCastException("Must be a BGDataGridViewTextBoxCell");
                }
                base.CellTemplate = value;
            }
        }

        public override object Clone()
        {
            // Clone copies the border and length settings onto the copy itself.
            var column = (BGDataGridViewTextBoxColumn)base.Clone();
            column.TextBoxBorderShow = this.TextBoxBorderShow;
            column.TextBoxBorderColor = this.TextBoxBorderColor;
            column.TextBoxNativeBorderColor = this.TextBoxNativeBorderColor;
            column.MaxLength = this.MaxLength;
            return column;
        }
    }
}
