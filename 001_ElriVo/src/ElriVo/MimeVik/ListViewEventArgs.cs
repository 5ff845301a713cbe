/*
 * Carries a value with the name and index of the column it belongs to, fixed when the event data
 * is built.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class ListViewEventArgs : EventArgs
    {
        private readonly object _Value;
        private readonly string _ColumnName;
        private readonly int _ColumnIndex;
        /// <summary>
        /// All three values are kept read-only for the event's handlers.
        /// </summary>
        public ListViewEventArgs(object value, string columnName, int columnIndex)
        {
            _Value = value;
            _ColumnName = columnName;
            _ColumnIndex = columnIndex;
        }
        public object Value => _Value;

        public string ColumnName => _ColumnName;

        public int ColumnIndex => _ColumnIndex;
    }
}
