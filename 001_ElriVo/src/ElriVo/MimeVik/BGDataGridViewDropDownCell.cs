/*
 * Renders a grid cell that stores an option key as its string value but shows the matching display
 * text, and sets up the drop-down editor when the cell enters edit mode. Painting and the
 * SelectedText lookup choose the option list the same way: an entry of the owning column's
 * SpecialDropDownList whose RowIndex matches the row wins, otherwise the column-wide DropDownList
 * is used. InitializeEditingControl copies the column's item styling, button callback and chosen
 * list onto BGDataGridViewDropDownControl, the type EditType names, and seeds its selection from
 * the cell value. The owning column must be a BGDataGridViewDropDownColumn for these casts to
 * yield a usable column.
 */
using ElriVo.MimeVik.DropDown;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// 下拉框单元格样式
    /// </summary>
    public class BGDataGridViewDropDownCell : DataGridViewTextBoxCell
    {

        /// <summary>
        /// 当前选中值
        /// </summary>
        public string SelectedText
        {
            get
            {
                // Starts as an empty array, so a column with neither list still yields a lookup
                // that simply finds nothing.
                KeyValuePair<string, string>[] listData = new KeyValuePair<string, string>[] { };
                var column = OwningColumn as BGDataGridViewDropDownColumn;
                // The per-row override is checked first; if several SpecialDropDownList entries
                // share this RowIndex, only the first one's list is used.
                if (column.SpecialDropDownList.Count() > 0 && column.SpecialDropDownList.Where(s => s.RowIndex == this.RowIndex).Count() > 0)
                {
                    listData = column.SpecialDropDownList.Where(s => s.RowIndex == this.RowIndex).Select(s => s.DropDownList).FirstOrDefault();
                }
                else if (column.DropDownList.Count() > 0)
                {
                    listData = column.DropDownList;
                }

                // Matches on the key, comparing it with the cell value's string form; a null Value
                // becomes null here.
                var check = listData.Where(d => d.Key == this.Value?.ToString());
                if (check == null)
                {
                    return null;
                }
                else
                {
                    // Returns the display text of the first option whose key equals the cell
                    // value, or null when none matches; e.g. list [("1","Red"),("2","Blue")] with
                    // Value "2" gives "Blue".
                    return check.Select(d => d.Value).FirstOrDefault();
                }
            }
        }

        public BGDataGridViewDropDownCell() : base()
        {

        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            // Every property below is reassigned on each edit because the grid can reuse one
            // editing control instance across cells.
            var ctl = DataGridView.EditingControl as BGDataGridViewDropDownControl;
            var column = OwningColumn as BGDataGridViewDropDownColumn;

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

            // Same row-specific-then-column-wide choice as SelectedText and Paint, copied into a
            // new array with ToArray; with neither list the control gets a null DataSource.
            if (column.SpecialDropDownList.Count() > 0 && column.SpecialDropDownList.Where(s => s.RowIndex == this.RowIndex).Count() > 0)
            {
                ctl.DataSource = column.SpecialDropDownList.Where(s => s.RowIndex == this.RowIndex).Select(s => s.DropDownList).FirstOrDefault().ToArray();
            }
            else if (column.DropDownList.Count() > 0)
            {
                ctl.DataSource = column.DropDownList.ToArray();
            }
            else
            {
                ctl.DataSource = null;
            }

            // The selection is seeded only when there are options, so a null or empty DataSource
            // leaves the control's selection as it was.
            if (ctl.DataSource != null && ctl.DataSource.Length > 0)
            {
                ctl.SelectedValue = this.Value?.ToString(); ;
            }

            ctl.SpecialButtonStyles = column.SpecialButtonStyles;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The fill below repaints the interior over what the base drew, stopping one pixel
            // short on the right and bottom so the grid line at those edges stays visible.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

            // Selected cells are filled with the selection colour so highlighting survives the
            // overpaint.
            Brush br = new SolidBrush((cellState & DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionBackColor : cellStyle.BackColor);

            graphics.FillRectangle(br, new Rectangle(cellBounds.Left, cellBounds.Top, cellBounds.Width - 1, cellBounds.Height - 1));
            br.Dispose();

            var image = Properties.Resources.下拉_blue;

            // The arrow icon sits 10 px from the right edge, centred vertically: in a 30 px tall
            // cell with a 16 px image its top is cellBounds.Top + 7.
            graphics.DrawImage(image, cellBounds.Right - image.Width - 10, cellBounds.Top + (cellBounds.Height - image.Height) / 2, image.Width, image.Height);

            // Null or empty values, including the empty DefaultNewRowValue of new rows, show the
            // placeholder prompt and use it as tooltip, then return before any list lookup.
            if (string.IsNullOrEmpty(value?.ToString()))
            {
                SizeF sizef = graphics.MeasureString("请选择", cellStyle.Font);
                // Text starts 10 px in and its width leaves out the icon plus 10 px on each side:
                // a 150 px cell with a 16 px image leaves 114 px.
                RectangleF rtf0 = new RectangleF(cellBounds.Left + 10, cellBounds.Top + (cellBounds.Height - sizef.Height) / 2, cellBounds.Width - image.Width - 20, sizef.Height);

                using (Brush fb = new SolidBrush(cellStyle.ForeColor))
                    graphics.DrawString("请选择", cellStyle.Font, fb, rtf0, StringFormat.GenericDefault);
                ToolTipText = "请选择";
                return;
            }

            KeyValuePair<string, string>[] listData = new KeyValuePair<string, string>[] { };
            var column = OwningColumn as BGDataGridViewDropDownColumn;
            // Uses the rowIndex argument rather than this.RowIndex, because a shared cell being
            // painted can report a RowIndex of -1.
            if (column.SpecialDropDownList.Count() > 0 && column.SpecialDropDownList.Where(s => s.RowIndex == rowIndex).Count() > 0)
            {
                listData = column.SpecialDropDownList.Where(s => s.RowIndex == rowIndex).Select(s => s.DropDownList).FirstOrDefault();
            }
            else if (column.DropDownList.Count() > 0)
            {
                listData = column.DropDownList;
            }
            else
            {
                // With no list at all nothing more is drawn, so a non-empty value shows only
                // background and icon, and ToolTipText keeps whatever it held before.
                return;
            }

            // Display text is the value of the first option whose key equals the cell's string
            // value.
            var text = listData.Where(d => d.Key == value.ToString()).Select(d => d.Value).FirstOrDefault();
            {
                SizeF sizef = graphics.MeasureString(text, cellStyle.Font);
                RectangleF rtf = new RectangleF(cellBounds.Left + 10, cellBounds.Top + (cellBounds.Height - sizef.Height) / 2, cellBounds.Width - image.Width - 20, sizef.Height);
                using (Brush fb = new SolidBrush(cellStyle.ForeColor))
                    graphics.DrawString(text, cellStyle.Font, fb, rtf, StringFormat.GenericDefault);
                // The tooltip carries the full display text, which matters when the text rectangle
                // is narrower than the string.
                ToolTipText = text;
            }
        }

        public override object Clone()
        {
            // The class declares no fields of its own, so the base copy holds all of its state.
            return (BGDataGridViewDropDownCell)base.Clone();
        }

        public override Type EditType
        {
            get
            {
                return typeof(BGDataGridViewDropDownControl);
            }
        }
        public override Type ValueType
        {
            get
            {
                // Values are stored as strings, the option keys, while Paint shows the matching
                // display text.
                return typeof(String);
            }
        }
        public override object DefaultNewRowValue
        {
            get
            {
                return string.Empty;
            }
        }

    }

}
