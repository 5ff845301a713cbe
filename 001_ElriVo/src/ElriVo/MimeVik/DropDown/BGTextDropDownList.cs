/*
 * Combines a text box with a searchable drop-down list. Each DataSource pair fills one row of a
 * single-column DataGridView: the display string goes in the cell Value and the key in the cell
 * Tag. The grid sits inside a bordered panel, and an FrmAnchor pops that panel up when the text
 * box or the icon is clicked, or when text is typed. Typing filters the rows by substring, and
 * clicking a row records the selection, raises both change events and hides the popup. The
 * SelectedIndex and SelectedValue setters find a row by position or by key, keeping the shown
 * text, index and value together, or clear all three when nothing matches. Rows whose key matches
 * a SpecialButtonStyles entry get their own colours, custom painting with an optional icon, and
 * call SpecialButtonClick instead of changing the selection.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ElriVo.MimeVik.Date.DateTimePickerExt;
using System.Linq;

namespace ElriVo.MimeVik.DropDown
{
    public class BGTextDropDownList : BGTextBox
    {
        #region 变量
        /// <summary>
        /// The popup host that shows panel under this control. A new one is created on each open
        /// and when typing finds none visible; Leave and row clicks hide it.
        /// </summary>
        private FrmAnchor m_frmAnchor;
        /// <summary>
        /// Left-aligned, vertically centred, single-line text format held by the control.
        /// </summary>
        private readonly StringFormat stringFormat = new StringFormat
        {
            Alignment = StringAlignment.Near,
            LineAlignment = StringAlignment.Center,
            Trimming = StringTrimming.None,
            FormatFlags = StringFormatFlags.NoWrap
        };
        #endregion
        #region 属性 | public
        /// <summary>
        /// When true, typing opens the popup if it is not already visible. The selection setters
        /// turn this off while they write Text, so their own text change does not pop the list
        /// open, and then turn it back on.
        /// </summary>
        [Category("自定义-个性"), Description("当搜索时是否显示下拉框")]
        public bool ShowDropDownWhenSearch { get; set; } = true;
        /// <summary>
        /// When false, rows whose key is a special-button value stay visible whatever is typed.
        /// Rows with empty display text are hidden either way.
        /// </summary>
        [Category("自定义-数据"), Description("特殊按钮是否参与搜索，false则一直显示，true则跟随文字进行搜索显示")]
        public bool AllowSearchSpecialButtons { get; set; }
        [Category("自定义-数据"), Description("选中文本")]
        public string SelectedText { get; private set; } = string.Empty;
        [Browsable(false)]
        public override string Text
        {
            get
            {
                return SelectedText;
            }
        }

        [Browsable(false)]
        public KeyValuePair<int, string>[] VisibleDataIndexValue
        {
            // Pairs the grid row index with the row's key for each row left visible by the last
            // filter. Rows are added in DataSource order, so the index is also the position in
            // DataSource. The key is null when a row has no Tag.
            get
            {
                List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
                foreach (DataGridViewRow item in dataGridView.Rows)
                {
                    if (item.Visible)
                    {
                        list.Add(new KeyValuePair<int, string>(item.Index, item.Cells[bgddl.Name].Tag?.ToString()));
                    }
                }
                return list.ToArray();
            }
        }

        [Category("自定义-数据"), Description("数据源")]
        public KeyValuePair<string, string>[] DataSource
        {
            get { return _DataSource; }
            // Rebuilds the grid from scratch: it clears the columns and re-adds the single bgddl
            // column, then clears the rows and adds one row per pair. A null source also resets
            // the selection fields to -1 and empty strings without touching Text.
            set
            {
                _DataSource = value;
                dataGridView.Columns.Clear();
                dataGridView.Columns.Add(bgddl);
                dataGridView.Rows.Clear();
                if (_DataSource == null)
                {
                    _SelectedIndex = -1;
                    SelectedText = "";
                    _SelectedValue = "";
                    return;
                }
                foreach (var item in _DataSource)
                {
                    int index = dataGridView.Rows.Add();
                    DataGridViewRow row = dataGridView.Rows[index];
                    row.Cells[bgddl.Name].Value = item.Value;
                    row.Cells[bgddl.Name].Tag = item.Key;
                }
                // Sizes the list to fit all rows, capped at the grid's maximum height of 288. For
                // example, 5 items at 36 give 181, so the grid is 181 and the panel 187. With 10
                // items the result is 361, so the grid stops at 288 with a scrollbar and the panel
                // is 294. The extra 6 is the 3-pixel inset on each side from the grid's location
                // (3,3).
                int height = this.ItemHeight * _DataSource.Length + 1;

                panel.Height = height > dataGridView.MaximumSize.Height ? dataGridView.MaximumSize.Height + 6 : height + 6;
                dataGridView.Height = height > dataGridView.MaximumSize.Height ? dataGridView.MaximumSize.Height : height;
            }
        }

        /// <summary>
        /// Both events are raised by the two selection setters and by row clicks, but in different
        /// orders. SelectedIndex raises the index event first, while SelectedValue and clicks raise
        /// the value event first.
        /// </summary>
        public event BGDropDown.DropDownEventHander OnSelectedValueChanged;
        public event BGDropDown.DropDownEventHander OnSelectedIndexChanged;

        [Category("自定义-数据"), Description("选中坐标")]
        public int SelectedIndex
        {
            get { return _SelectedIndex; }
            set
            {
                // An index outside 0..Count-1, including -1, takes the clearing path below. For
                // example, setting 3 on a three-row grid clears the selection and raises no event.
                if (value > -1 && value < dataGridView.Rows.Count)
                {
                    _SelectedIndex = value;
                    if (ShowDropDownWhenSearch)
                    {
                        ShowDropDownWhenSearch = false;
                        this.Text = this.SelectedText = dataGridView.Rows[_SelectedIndex].Cells[bgddl.Name]?.Value.ToString();
                        ShowDropDownWhenSearch = true;
                    }
                    else
                    {
                        this.Text = this.SelectedText = dataGridView.Rows[_SelectedIndex].Cells[bgddl.Name]?.Value.ToString();
                    }
                    // The value comes from the row's Tag, which holds the DataSource key.
                    _SelectedValue = dataGridView.Rows[_SelectedIndex].Cells[bgddl.Name]?.Tag.ToString();
                    // Marks the grid cell as selected, so the list highlights this row the next
                    // time it opens.
                    dataGridView.Rows[_SelectedIndex].Cells[bgddl.Name].Selected = true;
                    Invalidate();
                    BGDropDown.DropDownEventArgs args = new BGDropDown.DropDownEventArgs
                    {
                        SelectedText = SelectedText,
                        SelectedValue = _SelectedValue,
                        SelectedIndex = _SelectedIndex
                    };
                    OnSelectedIndexChanged?.Invoke(this, args);
                    OnSelectedValueChanged?.Invoke(this, args);
                    return;
                }
                // Clearing resets the text, index and value but raises neither change event.
                _SelectedIndex = -1;
                SelectedText = "";
                Text = SelectedText;
                _SelectedValue = "";
                Invalidate();
            }
        }
        [Category("自定义-数据"), Description("选中值")]
        public string SelectedValue
        {
            get { return _SelectedValue; }
            set
            {
                // The value is stored before the search and then overwritten with empty if no row
                // matches. The scan compares each row's Tag string with the value, and the first
                // matching row wins when keys repeat.
                _SelectedValue = value;
                bool bl = false;
                foreach (DataGridViewRow item in dataGridView.Rows)
                {
                    if (item.Cells[bgddl.Name]?.Tag.ToString() == _SelectedValue)
                    {
                        if (ShowDropDownWhenSearch)
                        {
                            ShowDropDownWhenSearch = false;
                            this.Text = this.SelectedText = item.Cells[bgddl.Name]?.Value.ToString();
                            ShowDropDownWhenSearch = true;
                        }
                        else
                        {
                            this.Text = this.SelectedText = item.Cells[bgddl.Name]?.Value.ToString();
                        }
                        // The index is taken from the matched row, so it always agrees with the
                        // value found.
                        _SelectedIndex = item.Index;
                        item.Cells[bgddl.Name].Selected = true;
                        Invalidate();
                        BGDropDown.DropDownEventArgs args = new BGDropDown.DropDownEventArgs
                        {
                            SelectedText = SelectedText,
                            SelectedValue = _SelectedValue,
                            SelectedIndex = _SelectedIndex
                        };
                        OnSelectedValueChanged?.Invoke(this, args);
                        OnSelectedIndexChanged?.Invoke(this, args);
                        bl = true;
                        break;
                    }
                }
                // No row carried this key, so the whole selection is cleared and no event fires.
                if (!bl)
                {
                    _SelectedIndex = -1;
                    SelectedText = "";
                    Text = SelectedText;
                    _SelectedValue = "";
                    Invalidate();
                }
            }
        }

        [Category("自定义-外观"), Description("主窗口与选项之间的间距")]
        public int PaddingTop { get; set; } = 10;
        [Category("自定义-外观"), Description("主窗口下拉图标的右方位置偏移量")]
        public int PaddingRight { get; set; } = 10;
        [Category("自定义-外观"), Description("选项背景色")]
        public Color ItemBackColor
        {
            // This and the other RowTemplate-backed item properties affect rows created
            // afterwards, because the grid copies the template when it adds a row. Set them before
            // assigning DataSource.
            get { return dataGridView.RowTemplate.DefaultCellStyle.BackColor; }
            set { dataGridView.RowTemplate.DefaultCellStyle.BackColor = value; }
        }
        [Category("自定义-外观"), Description("选项字体颜色")]
        public Color ItemForeColor
        {
            get { return dataGridView.RowTemplate.DefaultCellStyle.ForeColor; }
            set { dataGridView.RowTemplate.DefaultCellStyle.ForeColor = value; }
        }
        [Category("自定义-外观"), Description("选项字体")]
        public Font ItemFont
        {
            get { return dataGridView.RowTemplate.DefaultCellStyle.Font; }
            set { dataGridView.RowTemplate.DefaultCellStyle.Font = value; }
        }
        [Category("自定义-外观"), Description("下拉选项的圆角")]
        public int ItemRadius
        {
            get { return panel.Radius; }
            set { panel.Radius = value; }
        }
        [Category("自定义-外观"), Description("下拉选项的文字的位置偏移量")]
        public int ItemPaddingLeft
        {
            get { return dataGridView.RowTemplate.DefaultCellStyle.Padding.Left; }
            // Replaces the whole cell padding with a left-only padding, so any top, right or
            // bottom padding is dropped.
            set { dataGridView.RowTemplate.DefaultCellStyle.Padding = new Padding(value, 0, 0, 0); }
        }
        [Category("自定义-外观"), Description("选项宽度")]
        public int ItemWidth
        {
            get { return dataGridView.Width; }
            // The panel is kept 6 pixels wider than the grid, giving the 3-pixel border inset on
            // both sides.
            set { panel.Width = value + 6; dataGridView.Width = value; }
        }
        [Category("自定义-外观"), Description("选项高度")]
        public int ItemHeight
        {
            get { return dataGridView.RowTemplate.Height; }
            // Besides the row height, this value drives the list height computed in the DataSource
            // setter.
            set { dataGridView.RowTemplate.Height = value; }
        }

        [Category("自定义-外观"), Description("选项悬浮背景色")]
        public Color ItemEnterBackColor
        {
            // This is the grid's selection colour, and it is also the hover background that the
            // mouse-enter handler gives ordinary rows.
            get { return dataGridView.RowTemplate.DefaultCellStyle.SelectionBackColor; }
            set { dataGridView.RowTemplate.DefaultCellStyle.SelectionBackColor = value; }
        }
        [Category("自定义-外观"), Description("选项悬浮字体颜色")]
        public Color ItemEnterForeColor { get; set; } = Color.White;
        [Category("自定义-外观"), Description("选项边框颜色")]
        public Color ItemBorderColor
        {
            get { return panel.BorderColor; }
            set { panel.BorderColor = value; }
        }
        [Category("自定义-外观"), Description("显示边框")]
        public bool ItemBorderShow
        {
            get { return panel.ShowBorder; }
            set { panel.ShowBorder = value; }
        }
        #endregion
        #region 属性 | public | 特殊按钮
        ///<summary>获取或设置点击事件的响应方法</summary>
        [Browsable(false), Description("特殊按钮点击绑定方法")]
        public BGDropDownCommon.SpecialButtonClickHandle SpecialButtonClick { get; set; }
        /// <summary>
        /// 获得或设置下拉选项中特殊的按钮样式
        /// </summary>
        [Category("自定义-数据"), Description("获得或设置下拉选项中特殊的按钮样式")]
		public BGDropButtonStyle[] SpecialButtonStyles
        {
            get { return _SpecialButtonStyles; }
            set
            {
                // Rebuilds the list of special keys that the search filter reads; a null or empty
                // array leaves it empty. Colours are applied only to rows already in the grid, so
                // assign this after DataSource. Painting still looks the styles up on every
                // repaint.
                _SpecialButtonStyles = value;
                _SpecialBtnValues = new List<string>();
                if (_SpecialButtonStyles != null && _SpecialButtonStyles.Length > 0)
                {
                    _SpecialBtnValues = _SpecialButtonStyles.Select(s => s.ButtonValue).ToList();
                    foreach (DataGridViewRow row in dataGridView.Rows)
                    {
                        string btnValue = row.Cells[bgddl.Name].Tag?.ToString();
                        if (!string.IsNullOrEmpty(btnValue) && _SpecialBtnValues.Contains(btnValue))
                        {
                            // When several styles share a ButtonValue, the first one is used, the
                            // same rule as in painting and hover.
                            var style = _SpecialButtonStyles.FirstOrDefault(s => s.ButtonValue == btnValue);
                            if (style != null)
                            {
                                row.Cells[bgddl.Name].Style = new DataGridViewCellStyle
                                {
                                    BackColor = style.ItemBackColor,
                                    SelectionBackColor = style.ItemSelectionColor,
                                    ForeColor = style.ItemForeColor,
                                    SelectionForeColor = style.ItemSelectionColor
                                };
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region 构造和实例化
        /// <summary>
        /// Container for the popup list. The anchor form shows this panel, and the grid sits inside
        /// it at (3,3).
        /// </summary>
        private BGPanel panel = new BGPanel()
        {
            MaximumSize = new Size(1366, 330),
            BorderColor = ColorTranslator.FromHtml("#d9d9d9"),
            ShowBorder = true,
            BackColor = Color.White
        };
        /// <summary>
        /// A read-only, single-selection, full-row grid with no headers and only a vertical
        /// scrollbar. Its 288-pixel height cap is what the DataSource setter sizes against.
        /// </summary>
        private DataGridView dataGridView = new DataGridView()
        {
            AllowUserToAddRows = false,
            AllowUserToResizeColumns = false,
            AllowUserToResizeRows = false,
            Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left | AnchorStyles.Right,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = Color.White,
            BorderStyle = BorderStyle.None,
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
            ColumnHeadersVisible = false,
            Cursor = Cursors.Hand,
            GridColor = Color.White,
            Location = new Point(3, 3),
            MaximumSize = new Size(0, 288),
            MultiSelect = false,
            Name = "dataGridView",
            ReadOnly = true,
            RowHeadersVisible = false,
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
            ScrollBars = ScrollBars.Vertical,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            ShowEditingIcon = false,
            ShowRowErrors = false,
            Size = new Size(216, 7),
            StandardTab = true,
            TabIndex = 0,
            RowTemplate = new DataGridViewRow()
            {
                Height = 36,
                DefaultCellStyle = new DataGridViewCellStyle
                {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    BackColor = Color.White,
                    Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134),
                    ForeColor = Color.FromArgb(64, 64, 64),
                    Padding = new Padding(10, 0, 0, 0),
                    SelectionBackColor = Color.FromArgb(45, 134, 244),
                    SelectionForeColor = Color.White,
                    WrapMode = DataGridViewTriState.False
                }
            }
        };
        /// <summary>
        /// The only column. Every cell lookup uses its Name, and the DataSource setter re-adds it
        /// after clearing the columns.
        /// </summary>
        private readonly DataGridViewTextBoxColumn bgddl = new DataGridViewTextBoxColumn()
        {
            HeaderText = "",
            Name = "bgddl",
            ReadOnly = true
        };

        #endregion
        #region 字段和变量
        /// <summary>
        /// Starts as an empty array rather than null, so opening the popup before any assignment
        /// simply does nothing.
        /// </summary>
        private KeyValuePair<string, string>[] _DataSource = new KeyValuePair<string, string>[] { };
        private string _SelectedValue = string.Empty;
        /// <summary>
        /// A value of -1 means nothing is selected.
        /// </summary>
        private int _SelectedIndex = -1;
        private List<string> _SpecialBtnValues = new List<string>();
        private BGDropButtonStyle[] _SpecialButtonStyles = new BGDropButtonStyle[] { };
        #endregion
        /// <summary>
        /// Turns on user painting with double buffering and wires the grid's click, hover and paint
        /// events to the handlers below. It also wires the inner text box's typing, click and
        /// focus-loss events.
        /// </summary>
        public BGTextDropDownList()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            IconType = IconStateType.DropDown;
            ShowIcon = true;
            panel.Controls.Add(dataGridView);
            dataGridView.CellClick += new DataGridViewCellEventHandler(DataGridView_CellClick);
            dataGridView.CellMouseEnter += new DataGridViewCellEventHandler(DataGridView_CellMouseEnter);
            dataGridView.CellMouseLeave += new DataGridViewCellEventHandler(DataGridView_CellMouseLeave);
            dataGridView.CellPainting += new DataGridViewCellPaintingEventHandler(DataGridView_CellPainting);
            InnerTextBox.TextChanged += TbSearchText_TextChanged;
            this.IconClick += BGTextDropDownList_IconClick;
            InnerTextBox.Click += InnerTextBox_Click;
            InnerTextBox.Leave += InnerTextBox_Leave;
        }

        private void InnerTextBox_Leave(object sender, EventArgs e)
        {
            // Exact matching: if the typed text equals some entry's display string, that entry's
            // key is committed through SelectedValue, which fires the change events. Otherwise the
            // last committed text is put back, or the text is cleared when nothing was selected.
            // The popup is hidden in every case.
            if (DataSource != null && DataSource.ToList().Exists(d => d.Value.Equals(InnerTextBox.Text)))
            {
                SelectedValue = DataSource.FirstOrDefault(d => d.Value.Equals(InnerTextBox.Text)).Key;
            }
            else if (!String.IsNullOrEmpty(SelectedValue))
            {
                Text = SelectedText;
            }
            else
            {
                Text = null;
            }
            m_frmAnchor?.Hide();
        }

        private void InnerTextBox_Click(object sender, EventArgs e)
        {
            showDropDownList();
        }

        private void BGTextDropDownList_IconClick(object sender, EventArgs e)
        {
            showDropDownList();
        }

        private void InnerTextBox_GotFocus(object sender, EventArgs e)
        {
            showDropDownList();
        }

        private void showDropDownList()
        {
            // With no data there is nothing to show, so no popup is created.
            if (_DataSource == null || _DataSource.Length == 0) return;
            // Makes every row visible again, undoing any filter left by earlier typing, so the
            // popup always opens with the full list.
            foreach (var item in this.dataGridView.Rows)
            {
                (item as DataGridViewRow).Visible = true;
            }
            // A fresh anchor is built on every open, with the containing form as its owner.
            m_frmAnchor = new FrmAnchor(this, panel);
            m_frmAnchor.Show(this.FindForm());
        }

        private void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only rows whose key matches a special-button style are drawn here. Header cells and
            // ordinary rows keep the grid's default painting.
            if (e.RowIndex < 0 || SpecialButtonStyles == null || SpecialButtonStyles.Length == 0) return;
            string btnValue = dataGridView.Rows[e.RowIndex].Cells[bgddl.Name].Tag?.ToString();
            if (string.IsNullOrEmpty(btnValue) || !SpecialButtonStyles.Any(s => s.ButtonValue == btnValue)) return;
            BGDropButtonStyle style = SpecialButtonStyles.FirstOrDefault(s => s.ButtonValue == btnValue);
            Graphics g = e.Graphics;
            Rectangle rect = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
            // The background uses the cell's current back colour, so the colours set by the hover
            // handlers show through.
            using (SolidBrush backBrush = new SolidBrush(e.CellStyle.BackColor))
            {
                g.FillRectangle(backBrush, rect);
            }
            Rectangle textRect = new Rectangle(rect.X + e.CellStyle.Padding.Left + 2, rect.Y, rect.Width, rect.Height);
            if (style.ButtonIcon != null)
            {
                // Worked example for a cell at x=0, 216 wide and 36 high, with left padding 10 and
                // a 16x16 icon. The icon starts at (12,10). With the icon on the left, the text
                // starts at x=36 and is 180 wide. With the icon on the right, the icon moves to
                // x=190 and the text starts at x=12, still 180 wide.
                Rectangle imgRect = new Rectangle(rect.X + e.CellStyle.Padding.Left + 2, rect.Y + (rect.Height - style.IconSize.Height) / 2, style.IconSize.Width, style.IconSize.Height);
                if (style.IconAlignment == LeftRightAlignment.Left)
                {
                    textRect = new Rectangle(rect.X + style.IconSize.Width + e.CellStyle.Padding.Left * 2, rect.Y, rect.Width - style.IconSize.Width - e.CellStyle.Padding.Left * 2, rect.Height);
                }
                else
                {
                    imgRect = new Rectangle(rect.X + rect.Width - e.CellStyle.Padding.Left - style.IconSize.Width, rect.Y + (rect.Height - style.IconSize.Height) / 2, style.IconSize.Width, style.IconSize.Height);
                    textRect = new Rectangle(rect.X + e.CellStyle.Padding.Left + 2, rect.Y, rect.Width - style.IconSize.Width - e.CellStyle.Padding.Left * 2, rect.Height);
                }
                g.DrawImage(style.ButtonIcon, imgRect);
            }
            string text = e.Value?.ToString();
            SizeF textSize = g.MeasureString(text, e.CellStyle.Font);
            using (SolidBrush foreBrush = new SolidBrush(e.CellStyle.ForeColor))
            using (StringFormat format = new StringFormat
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Center
            })
            {
                g.DrawString(text, e.CellStyle.Font, foreBrush, textRect, format);
            }
            // Stops the grid from drawing the cell again over this custom painting.
            e.Handled = true;
        }
        private void TbSearchText_TextChanged(object sender, EventArgs e)
        {
            // Typing opens the popup only when none is showing, so repeated keystrokes reuse the
            // same anchor.
            if (ShowDropDownWhenSearch)
            {
                if (m_frmAnchor == null || !m_frmAnchor.Visible)
                {
                    m_frmAnchor = new FrmAnchor(this, panel);
                    m_frmAnchor.Show(this.FindForm());
                }
            }
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                string value = row.Cells[bgddl.Name]?.Value?.ToString();
                string btnValue = row.Cells[bgddl.Name]?.Tag?.ToString();
                // Contains is a case-sensitive ordinal substring test. Empty search text therefore
                // shows every row that has display text. Special rows stay visible regardless of
                // the text while AllowSearchSpecialButtons is false.
                if (!string.IsNullOrEmpty(value) && (value.Contains(InnerTextBox.Text) || (!AllowSearchSpecialButtons && _SpecialBtnValues.Contains(btnValue))))
                {
                    row.Visible = true;
                }
                else
                {
                    row.Visible = false;
                }
            }
        }
        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                string currentValue = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]?.Tag.ToString();
                int currentIndex = e.RowIndex;
                string currentText = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]?.Value.ToString();
                // A click on a special row only calls SpecialButtonClick with that row's text, key
                // and index. The selection, Text and the change events are left untouched.
                if (SpecialButtonStyles != null && SpecialButtonStyles.Where(s => s.ButtonValue == currentValue).Count() > 0)
                {
                    SpecialButtonClick?.Invoke(new BGDropDown.DropDownEventArgs { SelectedText = currentText, SelectedValue = currentValue, SelectedIndex = currentIndex });
                }
                else
                {
                    // Writes the fields directly instead of going through the SelectedIndex
                    // setter. The resulting text change runs the filter while the popup is still
                    // visible, so no new popup is opened before the Hide below.
                    _SelectedIndex = e.RowIndex;
                    _SelectedValue = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]?.Tag.ToString();
                    this.Text = this.SelectedText = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]?.Value.ToString();
                    if (this.OnSelectedValueChanged != null)
                    {
                        BGDropDown.DropDownEventArgs eventArgs = new BGDropDown.DropDownEventArgs()
                        {
                            SelectedText = this.SelectedText,
                            SelectedValue = _SelectedValue,
                            SelectedIndex = _SelectedIndex
                        };
                        this.OnSelectedValueChanged(this, eventArgs);
                    }
                    if (this.OnSelectedIndexChanged != null)
                    {
                        BGDropDown.DropDownEventArgs eventArgs = new BGDropDown.DropDownEventArgs()
                        {
                            SelectedText = this.SelectedText,
                            SelectedValue = _SelectedValue,
                            SelectedIndex = _SelectedIndex
                        };
                        this.OnSelectedIndexChanged(this, eventArgs);
                    }
                }
                // The popup closes after both kinds of click.
                m_frmAnchor?.Hide();
                Invalidate();
            }
        }
        private void DataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have a negative row or column index and get no hover colour.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string btnValue = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag?.ToString();
            if (!string.IsNullOrEmpty(btnValue) && _SpecialButtonStyles != null && _SpecialButtonStyles.Length > 0 && SpecialButtonStyles.Any(s => s.ButtonValue == btnValue))
            {
                BGDropButtonStyle style = _SpecialButtonStyles.FirstOrDefault(s => s.ButtonValue == btnValue);
                // Replaces the cell's Style with one holding only these two colours; any other
                // style property falls back to the row and column defaults.
                dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle
                {
                    BackColor = style.ItemEnterColor,
                    ForeColor = style.ItemEnterForeColor
                };
                return;
            }
            // Ordinary rows hover with the control-wide hover colours.
            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle
            {
                BackColor = this.ItemEnterBackColor,
                ForeColor = this.ItemEnterForeColor
            };
        }
        private void DataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Restores the resting colours. Special rows use their own style's colours, and
            // ordinary rows use the template's back and fore colours.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string btnValue = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag?.ToString();
            if (!string.IsNullOrEmpty(btnValue) && _SpecialButtonStyles != null && _SpecialButtonStyles.Length > 0 && SpecialButtonStyles.Any(s => s.ButtonValue == btnValue))
            {
                BGDropButtonStyle style = _SpecialButtonStyles.FirstOrDefault(s => s.ButtonValue == btnValue);
                dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle
                {
                    BackColor = style.ItemBackColor,
                    ForeColor = style.ItemForeColor
                };
                return;
            }
            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle
            {
                BackColor = this.ItemBackColor,
                ForeColor = this.ItemForeColor
            };
        }
        private void Tsdd_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.Invalidate();
            // Only a close caused by the application losing focus reaches the check below. In that
            // case the containing form is hidden when it is a PlatFormBase flagged with
            // IsDrowpDownFrm.
            if (e.CloseReason == ToolStripDropDownCloseReason.AppFocusChange)
            {
                Form form = this.FindForm();
                if ((form as PlatFormBase)?.IsDrowpDownFrm == true)
                {
                    form.Hide();
                }
            }
        }
    }
}
