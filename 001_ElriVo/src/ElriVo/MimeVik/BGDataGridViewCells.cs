/*
 * Cells and the editing control of the library's grid columns: a progress bar cell (its value is a
 * percentage), a text cell edited in a plain text box limited to the column's MaxLength, and the
 * searchable drop-down that edits BGDataGridViewTextDropDownColumn.
 */
using ElriVo.MimeVik.DropDown;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGDataGridViewProgressBarCell : DataGridViewTextBoxCell
    {
        public override Type ValueType => typeof(int);

        public override object DefaultNewRowValue => 0;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            var column = OwningColumn as BGDataGridViewProgressBarColumn;
            int height = column?.ProgressBarHeight ?? 4;
            int percent = 0;
            int.TryParse(value?.ToString(), out percent);
            percent = Math.Max(0, Math.Min(100, percent));
            string text = percent + "%";
            SizeF textSize = graphics.MeasureString(text, cellStyle.Font);
            Rectangle bar = new Rectangle(cellBounds.X + 10, cellBounds.Y + (cellBounds.Height - height) / 2, Math.Max(0, cellBounds.Width - 30 - (int)textSize.Width), height);
            using (Brush back = new SolidBrush(column?.ProgressBackColor ?? Color.LightBlue))
            using (Brush fore = new SolidBrush(column?.ProgressValueColor ?? Color.DodgerBlue))
            using (Brush textBrush = new SolidBrush(cellStyle.ForeColor))
            {
                graphics.FillRectangle(back, bar);
                graphics.FillRectangle(fore, new Rectangle(bar.X, bar.Y, bar.Width * percent / 100, bar.Height));
                graphics.DrawString(text, cellStyle.Font, textBrush, bar.Right + 10, cellBounds.Y + (cellBounds.Height - textSize.Height) / 2);
            }
        }
    }

    public class BGDataGridViewTextBoxCell : DataGridViewTextBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (DataGridView.EditingControl is TextBox textBox && OwningColumn is BGDataGridViewTextBoxColumn column)
            {
                textBox.MaxLength = column.MaxLength;
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (OwningColumn is BGDataGridViewTextBoxColumn column && column.TextBoxBorderShow)
            {
                using (Pen pen = new Pen(Selected ? column.TextBoxNativeBorderColor : column.TextBoxBorderColor))
                {
                    graphics.DrawRectangle(pen, cellBounds.X + 4, cellBounds.Y + 4, cellBounds.Width - 9, cellBounds.Height - 9);
                }
            }
        }
    }

    /// <summary>
    /// 可搜索下拉框单元格编辑控件
    /// </summary>
    class BGDataGridViewTextDropDownControl : BGTextDropDownList, IDataGridViewEditingControl
    {
        public BGDataGridViewTextDropDownControl()
        {
            OnSelectedValueChanged += (sender, e) =>
            {
                EditingControlValueChanged = true;
                EditingControlDataGridView?.NotifyCurrentCellDirty(true);
            };
        }

        public DataGridView EditingControlDataGridView { get; set; }

        public object EditingControlFormattedValue
        {
            get { return SelectedValue; }
            set { if (value is string val) { SelectedValue = val; } }
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public Cursor EditingPanelCursor => Cursor;

        public bool RepositionEditingControlOnValueChange => false;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            BorderShow = false;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }
    }
}
