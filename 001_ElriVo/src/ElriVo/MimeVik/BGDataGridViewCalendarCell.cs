/*
 * Lets users edit a grid cell with a date picker while the cell stores its value as a string. When
 * editing starts, BGDataGridViewCalendarCell parses the stored text into the picker and copies the
 * owning column's colour and TimeType onto it. BGDataGridViewCalendarEditingControl flags each
 * picker change and marks the cell dirty, then hands back text whose format follows TimeType.
 */
using ElriVo.MimeVik.Date;
using System;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGDataGridViewCalendarCell : DataGridViewTextBoxCell
    {
        public BGDataGridViewCalendarCell() : base() { }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // If the grid's editing control is some other type, nothing is set up.
            if (DataGridView.EditingControl is BGDataGridViewCalendarEditingControl ctl)
            {
                // An empty or null value opens the picker at the current time; any other text goes
                // to DateTime.Parse, which throws FormatException on text it cannot read.
                ctl.CurrentTime = string.IsNullOrEmpty(Value?.ToString()) ? DateTime.Now : DateTime.Parse(Value?.ToString());
                // SelectColor and TimeType are copied only when the owning column is a
                // BGDataGridViewCalendarColumn; otherwise the control keeps its current settings.
                if (OwningColumn is BGDataGridViewCalendarColumn column)
                {
                    ctl.SelectColor = column.SelectColor;
                    ctl.TimeType = column.TimeType;
                }
            }
        }

        public override Type EditType => typeof(BGDataGridViewCalendarEditingControl);

        public override Type ValueType => typeof(string);

        /// <summary>
        /// A new row starts with today's date as date-only text, whatever TimeType the column uses.
        /// </summary>
        public override object DefaultNewRowValue => DateTime.Now.ToString("yyyy-MM-dd");
    }


    class BGDataGridViewCalendarEditingControl : Date.DateTimePickerExt.BGDatePickerWebSimple, IDataGridViewEditingControl
    {
        private DataGridView dataGridView;
        private bool valueChanged = false;
        int rowIndex;
        public BGDataGridViewCalendarEditingControl() : base()
        {
            // Hooking the picker's change event here means every user change reaches the grid's
            // dirty tracking.
            OnValueChanged += BGDataGridViewCalendarEditingControl_OnValueChanged;
        }

        private void BGDataGridViewCalendarEditingControl_OnValueChanged(object sender, EventArgs e)
        {
            valueChanged = true;
            // Marking the current cell dirty makes the grid commit the control's formatted value
            // when editing ends.
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }

        /// <summary>
        /// The text returned depends on TimeType: Date gives "yyyy-MM-dd", DateTime adds "
        /// HH:mm:ss", and any other type gives "HH:mm:ss" alone.
        /// </summary>
        public object EditingControlFormattedValue
        {
            get
            {
                var value = CurrentTime.ToString("yyyy-MM-dd");
                if (TimeType == Date.DateTimePickerExt.DateTimePickerType.Date)
                {
                    value = CurrentTime.ToString("yyyy-MM-dd");
                }
                else if (TimeType == Date.DateTimePickerExt.DateTimePickerType.DateTime)
                {
                    value = CurrentTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    value = CurrentTime.ToString("HH:mm:ss");
                }
                return value;
            }
            set
            {
                // Values that are not strings are ignored and leave CurrentTime unchanged.
                if (value is String)
                {
                    CurrentTime = DateTime.Parse((String)value);
                }
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            // Each time the grid applies a cell style, TimeType is reset to Date, so the formatted
            // value becomes date-only after this call.
            TimeType = Date.DateTimePickerExt.DateTimePickerType.Date;
        }


        public int EditingControlRowIndex
        {
            get
            {
                return rowIndex;
            }
            set
            {
                rowIndex = value;
            }
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Masking with Keys.KeyCode drops modifier bits, so Shift+Left is matched as Left.
            Keys keyCode = (key & Keys.KeyCode);
            switch (keyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    // The control keeps arrow, Home/End and page keys for moving within the
                    // picker; every other key goes back to the grid.
                    return true;
                default:
                    return false;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {

        }
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                // False tells the grid not to move the control when its value changes.
                return false;
            }
        }

        public DataGridView EditingControlDataGridView
        {
            get => dataGridView;
            set
            {
                dataGridView = value;
            }
        }
        public bool EditingControlValueChanged
        {
            get => valueChanged;

            set => valueChanged = value;
        }

        public Cursor EditingPanelCursor
        {
            get
            {
                return this.Cursor;
            }
        }
    }
}
