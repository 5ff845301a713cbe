/*
 * Draws a row of text buttons inside a read-only DataGridView column. DataGridViewOperationColumn
 * holds a default ActionButtonSetting array for all rows, plus SpecialActionButtonSetting entries
 * that replace it for given row indexes. DataGridViewOperationCell reads both from its owning
 * column on every Paint and passes the chosen array to DrawBtn. DrawBtn splits the cell width
 * among the buttons in proportion to their measured text widths, then draws each name centred in
 * its slice in its own colour and font. ActionButtonEventArgs is a plain data holder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// 按钮
    /// </summary>
    public class ActionButtonSetting
    {
        /// <summary>
        /// Default label for the parameterless constructor, which also builds the column's default
        /// one-button array.
        /// </summary>
        string _ButtonName = "修改";
        /// <summary>
        /// 按钮名称
        /// </summary>
        [Description("按钮名称")]
        public string ButtonName { get { return _ButtonName; } set { _ButtonName = value; } }
        /// <summary>
        /// 按钮颜色
        /// </summary>
        [Description("按钮颜色")]
        public Color ButtonColor { get { return _ButtonColor; } set { _ButtonColor = value; } }
        Color _ButtonColor = Color.FromArgb(0, 128, 255);
        /// <summary>
        /// 按钮字体
        /// </summary>
        [Description("按钮字体")]
        public Font ButtonFont { get { return _ButtonFont; } set { _ButtonFont = value; } }
        /// <summary>
        /// DrawBtn measures the name with this font to size the button's share of the cell, so a
        /// larger font widens its slice.
        /// </summary>
        Font _ButtonFont = new Font("微软雅黑", 12f, FontStyle.Underline, GraphicsUnit.Pixel, 134);
        /// <summary>
        /// 按钮点击事件
        /// </summary>
        [Browsable(false)]
        [Description("按钮点击事件")]
        public ElriVo.MimeVik.CallFunction ClickMethod { get; set; }

        public ActionButtonSetting() { }

        /// <summary>
        /// Sets all four properties in one call; ClickMethod may be left out, in which case it
        /// stays null.
        /// </summary>
        public ActionButtonSetting(string ButtonName, Font ButtonFont, Color ButtonColor, ElriVo.MimeVik.CallFunction ClickMethod = null)
        {
            this.ButtonName = ButtonName;
            this.ButtonFont = ButtonFont;
            this.ButtonColor = ButtonColor;
            this.ClickMethod = ClickMethod;
        }
    }

    /// <summary>
    /// 按钮设置
    /// </summary>
    public class SpecialActionButtonSetting
    {
        /// <summary>
        /// 按钮
        /// </summary>
        [Description("按钮")]
        public ActionButtonSetting[] ActionButtonSettings { get; set; }

        /// <summary>
        /// 按钮所在行坐标
        /// </summary>
        [Description("按钮所在行坐标")]
        public int RowIndex { get; set; }
    }

    /// <summary>
    /// Holds one click: the row, the button's name and the column index. Until a caller sets them,
    /// ColumnIndex is -1 and ClickedRow is a fresh row that belongs to no grid.
    /// </summary>
    public class ActionButtonEventArgs : EventArgs
    {
        DataGridViewRow _ClickedRow = new DataGridViewRow();
        public DataGridViewRow ClickedRow { get { return _ClickedRow; } set { _ClickedRow = value; } }

        string _ButtonName = "";
        public string ButtonName { get { return _ButtonName; } set { _ButtonName = value; } }

        int _ColumnIndex = -1;
        public int ColumnIndex { get { return _ColumnIndex; } set { _ColumnIndex = value; } }
    }

    public class DataGridViewOperationColumn : DataGridViewColumn
    {
        /// <summary>
        /// Buttons drawn in every row that has no special setting; by default this is one
        /// ActionButtonSetting built by the parameterless constructor.
        /// </summary>
        private ActionButtonSetting[] _ActionButtonSettings = new ActionButtonSetting[] { new ActionButtonSetting() };
        public ActionButtonSetting[] ActionButtonSettings { get { return _ActionButtonSettings; } set { _ActionButtonSettings = value; } }

        /// <summary>
        /// Per-row overrides; when the array is empty, Paint takes the plain default-buttons path.
        /// </summary>
        private SpecialActionButtonSetting[] _SpecialActionButtonSettings = new SpecialActionButtonSetting[0];
        public SpecialActionButtonSetting[] SpecialActionButtonSettings { get { return _SpecialActionButtonSettings; } set { _SpecialActionButtonSettings = value; } }

        public DataGridViewOperationColumn()
            : base(new DataGridViewOperationCell())
        {
            // Read-only, so a click on the cell does not start editing over the painted buttons.
            this.ReadOnly = true;
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is a DataGridViewOperationCell.
                if (value != null && !typeof(DataGridViewOperationCell).IsAssignableFrom(value.GetType()))
                    throw new InvalidCastException("Must be a DataGridViewOperationCell");
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// DataGridViewColumn's clone carries only the base column's properties, so both arrays are
        /// assigned here. The clone receives the same array instances, so changing an element
        /// through one column shows in the other.
        /// </summary>
        public override object Clone()
        {
            DataGridViewOperationColumn dataGridViewColumn = (DataGridViewOperationColumn)base.Clone();
            dataGridViewColumn.ActionButtonSettings = this._ActionButtonSettings;
            dataGridViewColumn.SpecialActionButtonSettings = this.SpecialActionButtonSettings;
            return dataGridViewColumn;
        }
    }

    public class DataGridViewOperationCell : DataGridViewTextBoxCell
    {
        protected override void Paint(System.Drawing.Graphics graphics,
            System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value,
            object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // The base text-box paint runs first, then the border is redrawn and the buttons are
            // drawn on top.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

            #region 字符串的样式
            // Text is centred in both directions and cut with an ellipsis when a name doesn't fit
            // its slice; this copy is disposed at the end of Paint.
            StringFormat sf = StringFormat.GenericDefault.Clone() as StringFormat;
            sf.FormatFlags = StringFormatFlags.DisplayFormatControl;
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            #endregion

            PaintBorder(graphics, cellBounds, cellBounds, cellStyle, advancedBorderStyle);

            #region 按钮样式
            DataGridViewOperationColumn column = this.OwningColumn as DataGridViewOperationColumn;

            SpecialActionButtonSetting[] sabss = column.SpecialActionButtonSettings;
            if (sabss == null || sabss.Length < 1)
            {
                DrawBtn(column.ActionButtonSettings, graphics, cellBounds : cellBounds, sf : sf);
            }
            else
            {
                // A row listed in SpecialActionButtonSettings draws its entry's buttons instead of
                // the column defaults. Example: with overrides for rows 2 and 5, row 5 uses its
                // own array and row 3 falls through to the defaults.
                if (sabss.Select(s => s.RowIndex).ToArray().Contains(this.RowIndex))
                {
                    foreach (SpecialActionButtonSetting sabs in sabss)
                    {
                        if (this.RowIndex == sabs.RowIndex)
                        {
                            DrawBtn(sabs.ActionButtonSettings, graphics, cellBounds : cellBounds, sf : sf);
                        }
                    }
                }
                else
                {
                    DrawBtn(column.ActionButtonSettings, graphics, cellBounds : cellBounds, sf : sf);
                }
            }
            #endregion

            sf.Dispose();
        }

        private void DrawBtn(ActionButtonSetting[] actionButtonSettings, Graphics graphics,Rectangle cellBounds, StringFormat sf)
        {
            Dictionary<string, SizeF> SizeFDic = new Dictionary<string, SizeF>();
            float AllWidth = 0;
            // A null or empty array draws nothing, leaving only the base text and the border.
            if (actionButtonSettings == null || actionButtonSettings.Length < 1)
            {
                return;
            }
            // First pass: measure every name to get the total width that each button's fraction is
            // taken against.
            foreach (ActionButtonSetting abs in actionButtonSettings)
            {
                SizeF sizeF = graphics.MeasureString(abs.ButtonName, abs.ButtonFont);
                AllWidth += sizeF.Width;
                SizeFDic[abs.ButtonName] = sizeF;
            }
            int FirstLastWidth = 0;
            RectangleF rectLast = new RectangleF();
            // Second pass: lay the buttons left to right. Example: in a cell 120 px wide, names
            // measuring 30 and 10 give AllWidth 40 and fractions 0.75 and 0.25, so the slices span
            // 0–90 and 90–120 from cellBounds.Left.
            foreach (ActionButtonSetting abs in actionButtonSettings)
            {
                float f = SizeFDic[abs.ButtonName].Width / AllWidth;

                RectangleF rect;

                // FirstLastWidth counts the buttons already drawn; 0 means this is the first
                // slice, which is anchored at the cell's left edge.
                if (FirstLastWidth == 0)
                {
                    rect = new RectangleF(cellBounds.Left , cellBounds.Top, cellBounds.Width * f, cellBounds.Height);
                }
                else
                {
                    // Each later slice starts at the previous slice's right edge, so slices never
                    // overlap or leave gaps.
                    rect = new RectangleF(rectLast.Right , cellBounds.Top, cellBounds.Width * f, cellBounds.Height);
                }
                using (SolidBrush brush = new SolidBrush(abs.ButtonColor))
                    graphics.DrawString(abs.ButtonName, abs.ButtonFont, brush, rect, sf);
                FirstLastWidth += 1;
                rectLast = rect;
            }
        }
    }
}
