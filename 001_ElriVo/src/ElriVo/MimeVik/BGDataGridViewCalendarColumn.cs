/*
 * Defines a grid column whose cells are BGDataGridViewCalendarCell and which holds the picker's
 * TimeType and highlight colour that each cell passes to its editor.
 */
using ElriVo.MimeVik.Date;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGDataGridViewCalendarColumn : DataGridViewColumn
    {
        public Date.DateTimePickerExt.DateTimePickerType TimeType { get; set; } = Date.DateTimePickerExt.DateTimePickerType.Date;

        public Color SelectColor { get; set; } = ColorTranslator.FromHtml("#2d86f4");

        public BGDataGridViewCalendarColumn() : base(new BGDataGridViewCalendarCell()) { }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // Null or any BGDataGridViewCalendarCell subclass is accepted; other cell types
                // throw.
                if (value != null && !typeof(BGDataGridViewCalendarCell).IsAssignableFrom(value.GetType()))
                {
                    throw new InvalidCastException("Must be a BGDataGridViewCalendarCell");
                }
                base.CellTemplate = value;
            }
        }

        public override object Clone()
        {
            // Clone copies TimeType and SelectColor itself so copied columns keep them.
            var column = (BGDataGridViewCalendarColumn)base.Clone();
            column.SelectColor = this.SelectColor;
            column.TimeType = this.TimeType;
            return column;
        }
    }
}
