/*
 * Edits a drop-down cell by hosting a BGDropDownList in the grid through the
 * IDataGridViewEditingControl contract. A selection change sets the changed flag and marks the
 * current cell dirty, so the grid knows an edit is pending; the value exchanged with the grid is
 * SelectedValue, the option key rather than its display text. The grid assigns
 * EditingControlDataGridView before editing, and the selection handler relies on it being set.
 */
using ElriVo.MimeVik.DropDown;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// 下拉框单元格编辑控件
    /// </summary>
    class BGDataGridViewDropDownControl : BGDropDownList, IDataGridViewEditingControl
    {
        /// <summary>
        /// Set by the grid through EditingControlDataGridView; the selection handler needs it to
        /// call NotifyCurrentCellDirty.
        /// </summary>
        private DataGridView dataGridView;

        /// <summary>
        /// Becomes true after a selection change; the grid reads and resets it through
        /// EditingControlValueChanged.
        /// </summary>
        private bool valueChanged;

        private int rowIndex;

        public BGDataGridViewDropDownControl() : base()
        {
            this.OnSelectedIndexChanged += BGDataGridViewDropDownControl_OnSelectedIndexChanged;
        }

        private void BGDataGridViewDropDownControl_OnSelectedIndexChanged(object sender, BGDropDown.DropDownEventArgs e)
        {
            valueChanged = true;
            // Marking the cell dirty tells the grid the cell has an uncommitted edit, so it will
            // read the formatted value back when committing.
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }


        public object EditingControlFormattedValue
        {
            get
            {
                return this.SelectedValue;
            }
            set
            {

                // Values that are not strings are ignored, leaving the current selection
                // untouched.
                if (value is string val)
                {

                    SelectedValue = val;
                }
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            // The list's own border is hidden so the control sits flush inside the cell's borders.
            this.BorderShow = false;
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

            // Navigation keys are always claimed by the control; any other key goes to the control
            // only when the grid does not want it.
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }

        }

        /// <summary>
        /// Nothing is prepared here; the selectAll flag is ignored.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                // The grid never needs to relayout the control after its value changes.
                return false;
            }
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridView;
            }
            set
            {
                dataGridView = value;
            }
        }

        public bool EditingControlValueChanged
        {
            get
            {
                return valueChanged;
            }
            set
            {
                valueChanged = value;
            }
        }

        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }
    }
}
