/*
 * Supplies custom WinForms grid parts: a column header cell that draws a centred checkbox and
 * toggles it on click, a checkbox column whose cells paint a resource image in place of the
 * standard glyph, and two settings holders for merged header and merged content areas. Both
 * checkbox cells work out the glyph rectangle in Paint and cache it, together with the cell's
 * location, in fields. The header cell's OnMouseClick shifts the cell-relative click point by that
 * cached location and hit-tests it against the cached rectangle, so clicks are only recognised
 * after at least one paint. The header raises OnCheckBoxClicked with the new state and repaints
 * itself; it changes no row values.
 */
using ElriVo.MimeVik.DropDown;
using ElriVo.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// Plain settings holder: Index and Span give a starting column and a count, and Text gives the
    /// label. TopAreaHeight starts at -1, and each instance gets its own two Font objects.
    /// </summary>
    public class MergeHeaderSetting
    {
        private int _Index;
        /// <summary>
        /// 起始列坐标
        /// </summary>
        [Description("起始列坐标")]
        public int Index { get { return _Index; } set { _Index = value; } }

        private int _Span;
        /// <summary>
        /// 合并列个数
        /// </summary>
        [Description("合并列个数")]
        public int Span { get { return _Span; } set { _Span = value; } }

        private string _Text = "";
        /// <summary>
        /// 合并后文字
        /// </summary>
        [Description("合并后文本")]
        public string Text { get { return _Text; } set { _Text = value; } }

        /// <summary>
        /// 顶部图标
        /// </summary>
        public Image TopIcon { get; set; }
        /// <summary>
        /// 顶部图标位置
        /// </summary>
        public Rectangle TopIconArea { get; set; }
        /// <summary>
        /// 顶部文本字体
        /// </summary>
        public Font TopTextFont { set; get; } = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        /// <summary>
        /// 底部文本字体
        /// </summary>
        public Font BottomTextFont { set; get; } = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        /// <summary>
        /// 顶部部分的高度
        /// </summary>
        public int TopAreaHeight { get; set; } = -1;
    }

    /// <summary>
    /// Plain settings holder for one merged span in a content row: RowIndex, a starting ColIndex
    /// and Span. MergeText has a non-empty default, alignment defaults to centre, and MergeTextFont
    /// stays null unless set.
    /// </summary>
    public class MergeContentSetting
    {
        private int _RowIndex;
        /// <summary>
        /// 行坐标，默认为Dictionary key 小于-1 的行
        /// </summary>
        [Description("行坐标")]
        public int RowIndex { get { return _RowIndex; } set { _RowIndex = value; } }

        private int _ColIndex;
        /// <summary>
        /// 列坐标，默认为第一列显示文案，可选择区间 ColumnIndex-1 开始合并显示
        /// </summary>
        [Description("列坐标")]
        public int ColIndex { get { return _ColIndex; } set { _ColIndex = value; } }

        private int _Span;
        /// <summary>
        /// 合并列个数
        /// </summary>
        [Description("合并个数")]
        public int Span { get { return _Span; } set { _Span = value; } }

        private string _MergeText = "合计";
        /// <summary>
        /// 合并后文本
        /// </summary>
        [Description("合并后文本")]
        public string MergeText { get { return _MergeText; } set { _MergeText = value; } }

        [Browsable(true)]
        /// <summary>
        /// 合并后文本对齐方向
        /// </summary>
        public StringAlignment MergeTextAlignment { get; set; } = StringAlignment.Center;

        [Browsable(true)]
        /// <summary>
        /// 合并后文本的字体
        /// </summary>
        public Font MergeTextFont { get; set; }
    }

    /// <summary>
    /// Carries the header checkbox's state after the toggle, so handlers see the new value.
    /// </summary>
    public class DataGridViewCheckboxHeaderEventArgs : EventArgs
    {
        bool checkedState;

        public bool CheckedState
        {
            get { return checkedState; }
            set { checkedState = value; }
        }
    }

    public delegate void DataGridViewCheckBoxHeaderEventHander(object sender, DataGridViewCheckboxHeaderEventArgs e);

    /// <summary>
    /// Header cell with a self-drawn checkbox. BeautifyCheckBox chooses between a resource image
    /// and the system CheckBoxRenderer glyph; both use the same rectangle, sized from the
    /// renderer's unchecked glyph.
    /// </summary>
    public class DataGridViewCheckBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        public bool BeautifyCheckBox { get { return _BeautifyCheckBox; } set { _BeautifyCheckBox = value; } }
        bool _BeautifyCheckBox = false;

        /// <summary>
        /// checkBoxLocation, checkBoxSize and _cellLocation are written by Paint and read by
        /// OnMouseClick; before the first paint they are all zero.
        /// </summary>
        Point checkBoxLocation;

        Size checkBoxSize;

        bool _checked = false;

        Point _cellLocation = new Point();

        /// <summary>
        /// Setting Checked only stores the flag: it raises no OnCheckBoxClicked event and causes no
        /// repaint, so the change appears at the next Paint.
        /// </summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
            }
        }

        public Color HeaderGridColor { get { return _HeaderGridColor; } set { _HeaderGridColor = value; } }
        Color _HeaderGridColor = Color.FromArgb(217, 217, 217);

        /// <summary>
        /// Raised from OnMouseClick after the flag has flipped, with the header cell itself as
        /// sender.
        /// </summary>
        public event DataGridViewCheckBoxHeaderEventHander OnCheckBoxClicked;

        System.Windows.Forms.VisualStyles.CheckBoxState _cbState = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;


        protected override void Paint(System.Drawing.Graphics graphics,
            System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds,
            int rowIndex, DataGridViewElementStates dataGridViewElementState,
            object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState,
                value, formattedValue, errorText, cellStyle,
                advancedBorderStyle, paintParts);

            // Column 0's outline is drawn fully inside the cell (width−1, height−1). Other columns
            // start one pixel further left, over the previous header's right line, so neighbouring
            // headers share a single 1-pixel divider.
            if (this.ColumnIndex == 0)
            {
                using (Pen pen = new Pen(HeaderGridColor))
                    graphics.DrawRectangle(pen, cellBounds.Left, cellBounds.Top, cellBounds.Width - 1, cellBounds.Height - 1);
            }
            else
            {
                using (Pen pen = new Pen(HeaderGridColor))
                    graphics.DrawRectangle(pen, cellBounds.Left - 1, cellBounds.Top, cellBounds.Width, cellBounds.Height - 1);
            }

            // Centres the glyph. Example: for a cell at X=100, 80 wide, Y=0, 30 high, with a 13×13
            // glyph, X = 100+40−6−1 = 133 and Y = 0+15−6 = 9. The integer halving plus the −1
            // leaves the glyph about a pixel left of exact centre.
            Point checkBoxLocation = new Point(); Size checkBoxSize = CheckBoxRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            checkBoxLocation.X = cellBounds.Location.X + cellBounds.Width / 2 - checkBoxSize.Width / 2 - 1;
            checkBoxLocation.Y = cellBounds.Location.Y + cellBounds.Height / 2 - checkBoxSize.Height / 2;

            // Cached for OnMouseClick, whose event coordinates are relative to the cell.
            _cellLocation = cellBounds.Location;
            this.checkBoxLocation = checkBoxLocation;
            this.checkBoxSize = checkBoxSize;

            Image img = Properties.Resources.复选框_默认深色;
            if (_checked)
            {
                _cbState = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal;
                img = Properties.Resources.复选框选中;
            }
            else
            {
                _cbState = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
                img = Properties.Resources.复选框_默认深色;
            }

            // Only the image branch uses img and only the renderer branch uses _cbState, so both
            // are set from _checked above.
            if (BeautifyCheckBox)
            {
                graphics.DrawImage(img, new Rectangle(this.checkBoxLocation, checkBoxSize));
            }
            else
            {
                CheckBoxRenderer.DrawCheckBox(graphics, this.checkBoxLocation, _cbState);
            }
        }

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            // Mono's grid raises ColumnHeaderMouseClick for a header click but does not hand it to the header cell.
            if (DataGridView != null && Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                DataGridView.ColumnHeaderMouseClick += (s, e) => { if (e.ColumnIndex == ColumnIndex) OnMouseClick(e); };
            }
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // e.X and e.Y are relative to the cell, so adding the cached cell location puts the
            // point in the same coordinates as checkBoxLocation. Example: with the glyph at (133,
            // 9) in a cell at (100, 0), a click at e = (35, 12) becomes (135, 12) and hits.
            Point p = new Point(e.X + _cellLocation.X, e.Y + _cellLocation.Y);

            // Bounds are inclusive on all four sides, so the hit area is one pixel wider and
            // taller than the glyph.
            if (p.X >= checkBoxLocation.X && p.X <= checkBoxLocation.X + checkBoxSize.Width
               && p.Y >= checkBoxLocation.Y && p.Y <= checkBoxLocation.Y + checkBoxSize.Height)
            {
                _checked = !_checked;

                DataGridViewCheckboxHeaderEventArgs ex = new DataGridViewCheckboxHeaderEventArgs();
                ex.CheckedState = _checked;

                object o = this;

                // The event fires before the repaint, with the state already flipped. Clicks
                // outside the glyph neither toggle nor raise the event, but every click still
                // reaches base.OnMouseClick.
                if (OnCheckBoxClicked != null)    //if any event handler is register
                {
                    OnCheckBoxClicked(o, ex);    //raise the event
                }
                DataGridView.InvalidateCell(this);
            }
            base.OnMouseClick(e);
        }
    }

    /// <summary>
    /// 皮肤自定义的checkbox框
    /// </summary>
    public class BGDataGridViewCheckBoxColumn : DataGridViewColumn
    {
        /// <summary>
        /// Each new cell is a BGDataGridViewCheckBoxCell, and the CellTemplate setter below rejects
        /// any other cell type.
        /// </summary>
        public BGDataGridViewCheckBoxColumn()
            : base(new BGDataGridViewCheckBoxCell())
        { }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is a BGDataGridViewCheckBoxCell.
                if (value != null && !typeof(BGDataGridViewCheckBoxCell).IsAssignableFrom(value.GetType()))
                    throw new InvalidCastException("Must be a BGDataGridViewCheckBoxCell");
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// The column adds no properties of its own, so the base clone is returned as it is.
        /// </summary>
        public override object Clone()
        {
            return (BGDataGridViewCheckBoxColumn)base.Clone();
        }
    }

    /// <summary>
    /// Checkbox cell that keeps the standard DataGridViewCheckBoxCell value handling but paints a
    /// resource image at a box position chosen from cellStyle.Alignment.
    /// </summary>
    public class BGDataGridViewCheckBoxCell : DataGridViewCheckBoxCell
    {
        Point checkBoxLocation;

        Size checkBoxSize;

        bool _checked = false;

        Point _cellLocation = new Point();

        System.Windows.Forms.VisualStyles.CheckBoxState _cbState = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;


        /// <summary>
        /// Two-state only: Value starts as false, TrueValue and FalseValue are plain booleans, and
        /// the indeterminate value also maps to false.
        /// </summary>
        public BGDataGridViewCheckBoxCell()
        {
            this.ThreeState = false;
            this.Value = false;
            this.TrueValue = true;
            this.FalseValue = false;
            this.IndeterminateValue = false;
        }
        protected override void Paint(System.Drawing.Graphics graphics,
            System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value,
            object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            // Any failure while painting after base.Paint is swallowed by the outer catch, leaving
            // only what base.Paint drew.
            try
            {
                Point checkBoxLocation = new Point(); Size checkBoxSize = CheckBoxRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);

                try
                {
                    // A null Value counts as unchecked, and a value that Convert.ToBoolean cannot
                    // convert also falls back to unchecked instead of leaving Paint with an
                    // exception.
                    _checked = Convert.ToBoolean(this.Value == null ? false : this.Value);
                }
                catch
                {
                    _checked = false;
                }

                #region 根据dataGridView.DefaultCellStyle.Alignment设置图片位置
                // Places the box according to alignment. Left cases start 1 px in after
                // Padding.Left; right cases end 2 px in before Padding.Right; centred cases halve
                // the spare width and subtract 1. MiddleCenter and BottomCenter ignore padding on
                // X. Example: MiddleCenter in a 60×24 cell at (0,0) with a 13×13 glyph gives X =
                // 47/2−1 = 22 and Y = 11/2−1 = 4.
                switch (cellStyle.Alignment)
                {
                    case DataGridViewContentAlignment.NotSet:
                        checkBoxLocation.X = 1 + cellBounds.Left + cellStyle.Padding.Left;
                        checkBoxLocation.Y = (cellBounds.Height - checkBoxSize.Height) / 2 - 1 + cellBounds.Top + cellStyle.Padding.Top;
                        break;
                    case DataGridViewContentAlignment.TopLeft:
                        checkBoxLocation.X = 1 + cellBounds.Left + cellStyle.Padding.Left;
                        checkBoxLocation.Y = 1 + cellBounds.Top + cellStyle.Padding.Top;
                        break;
                    case DataGridViewContentAlignment.TopCenter:
                        checkBoxLocation.X = (cellBounds.Width - checkBoxSize.Width) / 2 - 1 + cellBounds.Left + cellStyle.Padding.Left;
                        checkBoxLocation.Y = 1 + cellBounds.Top + cellStyle.Padding.Top;
                        break;
                    case DataGridViewContentAlignment.TopRight:
                        checkBoxLocation.X = (cellBounds.Width - checkBoxSize.Width) - 2 + cellBounds.Left - cellStyle.Padding.Right;
                        checkBoxLocation.Y = 1 + cellBounds.Top + cellStyle.Padding.Top;
                        break;
                    case DataGridViewContentAlignment.MiddleLeft:
                        checkBoxLocation.X = 1 + cellBounds.Left + cellStyle.Padding.Left;
                        checkBoxLocation.Y = (cellBounds.Height - checkBoxSize.Height) / 2 - 1 + cellBounds.Top + cellStyle.Padding.Top;
                        break;
                    case DataGridViewContentAlignment.MiddleCenter:
                        checkBoxLocation.X = (cellBounds.Width - checkBoxSize.Width) / 2 - 1 + cellBounds.Left;
                        checkBoxLocation.Y = (cellBounds.Height - checkBoxSize.Height) / 2 - 1 + cellBounds.Top;
                        break;
                    case DataGridViewContentAlignment.MiddleRight:
                        checkBoxLocation.X = (cellBounds.Width - checkBoxSize.Width) - 2 + cellBounds.Left - cellStyle.Padding.Right;
                        checkBoxLocation.Y = (cellBounds.Height - checkBoxSize.Height) / 2 - 1 + cellBounds.Top - cellStyle.Padding.Bottom;
                        break;
                    case DataGridViewContentAlignment.BottomLeft:
                        checkBoxLocation.X = 1 + cellBounds.Left + cellStyle.Padding.Left;
                        checkBoxLocation.Y = (cellBounds.Height - checkBoxSize.Height) - 2 + cellBounds.Top - cellStyle.Padding.Bottom;
                        break;
                    case DataGridViewContentAlignment.BottomCenter:
                        checkBoxLocation.X = (cellBounds.Width - checkBoxSize.Width) / 2 + 1 + cellBounds.Left;
                        checkBoxLocation.Y = (cellBounds.Height - checkBoxSize.Height) - 2 + cellBounds.Top;
                        break;
                    case DataGridViewContentAlignment.BottomRight:
                        checkBoxLocation.X = (cellBounds.Width - checkBoxSize.Width) - 2 + cellBounds.Left - cellStyle.Padding.Right;
                        checkBoxLocation.Y = (cellBounds.Height - checkBoxSize.Height) - 2 + cellBounds.Top - cellStyle.Padding.Bottom;
                        break;
                    default:
                        checkBoxLocation.X = 1 + cellBounds.Left + cellStyle.Padding.Left;
                        checkBoxLocation.Y = (cellBounds.Height - checkBoxSize.Height) / 2 - 1 + cellBounds.Top + cellStyle.Padding.Top;
                        break;
                }
                #endregion

                // Cached with the same meaning as in the header cell; this class has no click
                // handling that reads them.
                _cellLocation = cellBounds.Location;
                this.checkBoxLocation = checkBoxLocation;
                this.checkBoxSize = checkBoxSize;

                // Fills a box one pixel larger on each side than the glyph with the selection or
                // normal back colour, covering what base.Paint drew there before the image is
                // drawn.
                using (SolidBrush brush = new SolidBrush((elementState & DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionBackColor : cellStyle.BackColor))
                    graphics.FillRectangle(brush, checkBoxLocation.X - 1, checkBoxLocation.Y - 1, checkBoxSize.Width + 2, checkBoxSize.Height + 2);
                Image img = null;

                // The image depends on both the value and ReadOnly, which gives four looks;
                // _cbState is kept in step, but this class draws only the image.
                if (_checked)
                {
                    _cbState = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal;
                    img = this.ReadOnly ? Properties.Resources.复选框禁用 : Properties.Resources.复选框选中;
                }
                else
                {
                    _cbState = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
                    img = this.ReadOnly ? Properties.Resources.复选框_默认 : Properties.Resources.复选框_默认深色;
                }
                // The image is disposed straight after it is drawn.
                using (img)
                    graphics.DrawImage(img, new Rectangle(this.checkBoxLocation, checkBoxSize));
            }
            catch { }
        }
    }
}
