/*
 * Provides a WinForms user control that shows a rounded panel holding a text label and an icon
 * label, and opens a ContextMenuStrip of options when the user left-clicks either label or the
 * panel. DataSource builds the menu from a key/value array: each item keeps its key in Tag and its
 * zero-based position in Index, and the first entry is preselected. Four paths write the three
 * selection fields: the SelectedValue and SelectedIndex setters, DataSource, and the menu's
 * ItemClicked handler. Only the setters and the click handler raise OnSelectedValueChanged and
 * OnSelectedIndexChanged. The main-window appearance properties push their values into the panel
 * and labels at once, but the Item* appearance properties are read only when items are built or
 * when Load creates the menu renderer.
 */
using ElriVo.MimeVik;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ElriVo.MimeVik.DropDown
{
    public class BGDropDown : UserControl
    {
        /// <summary>
        /// Handler type for both selection events; it receives this control as sender and a
        /// DropDownEventArgs snapshot of text, value and index.
        /// </summary>
        public delegate void DropDownEventHander(object sender, DropDownEventArgs e);

        private IContainer components;
        /// <summary>
        /// Hosts lbIcon and lbText and draws the rounded border; the appearance setters below
        /// forward their values into it.
        /// </summary>
        private BGPanel plMain;
        private Label lbIcon;
        private Label lbText;
        /// <summary>
        /// Its Items collection is what the SelectedValue and SelectedIndex setters search, so
        /// selection by value or index only works after DataSource has filled it.
        /// </summary>
        private ContextMenuStrip cmsData;

        #region 属性

        #region 自定义外观

        int _Radius = 5;
        /// <summary>
        /// 主窗口显示的圆角
        /// </summary>
        [Category("自定义-外观"), Description("主窗口显示的圆角")]
        public int Radius
        {
            get => _Radius;
            set
            {
                _Radius = value;
                plMain.Radius = Radius;
            }
        }

        bool _ShowBorder = true;
        /// <summary>
        /// 主窗口边框是否显示
        /// </summary>
        [Category("自定义-外观"), Description("主窗口边框是否显示")]
        public bool ShowBorder
        {
            get => _ShowBorder;
            set
            {
                _ShowBorder = value;
                plMain.ShowBorder = _ShowBorder;
            }
        }

        Color _BorderColor = ColorTranslator.FromHtml("#d9d9d9");
        /// <summary>
        /// 主窗口边框颜色
        /// </summary>
        [Category("自定义-外观"), Description("主窗口边框颜色")]
        public Color BorderColor
        {
            get => _BorderColor;
            set
            {
                _BorderColor = value;
                plMain.BorderColor = _BorderColor;
            }
        }

        float _BorderWidth = 1;
        /// <summary>
        /// 主窗口边框宽度
        /// </summary>
        [Category("自定义-外观"), Description("主窗口边框宽度")]
        public float BorderWidth
        {
            get => _BorderWidth;
            set
            {
                _BorderWidth = value;
                plMain.BorderWidth = _BorderWidth;
            }
        }

        /// <summary>
        /// Applied to the panel and both labels together, so all three share one background.
        /// </summary>
        Color _BackColor = Color.White;
        /// <summary>
        /// 主窗口背景色
        /// </summary>
        [Category("自定义-外观"), Description("主窗口背景色")]
        public Color MainBackColor
        {
            get => _BackColor;
            set
            {
                _BackColor = value;
                plMain.BackColor = _BackColor;
                lbText.BackColor = _BackColor;
                lbIcon.BackColor = _BackColor;
            }
        }

        int _PaddingLeft = 10;
        /// <summary>
        /// 主窗口文字的位置偏移量
        /// </summary>
        [Category("自定义-外观"), Description("主窗口文字的位置偏移量")]
        public int PaddingLeft
        {
            get => _PaddingLeft;
            set
            {
                _PaddingLeft = value;
                // The label sits 3 pixels inside the panel (Location 3,3), so the padding is the
                // offset minus 3; the default 10 gives 7. Until this setter runs, the designer
                // padding of 8 stays in effect.
                lbText.Padding = new Padding(_PaddingLeft - 3, 0, 0, 0);
            }
        }

        int _PaddingRight = 10;
        /// <summary>
        /// 主窗口下拉图标的右方位置偏移量
        /// </summary>
        [Category("自定义-外观"), Description("主窗口下拉图标的右方位置偏移量")]
        public int PaddingRight
        {
            get => _PaddingRight;
            set
            {
                _PaddingRight = value;
                // Computed from the current width: with width 160, offset 10 and icon width 13, x
                // = 137, which is the designer location. Later resizes are handled by the icon's
                // right anchor, not by this setter.
                lbIcon.Location = new Point(this.Width - _PaddingRight - lbIcon.Width, 3);
            }
        }

        /// <summary>
        /// 下拉选项与主窗口之间的距离
        /// </summary>
        [Category("自定义-外观"), Description("下拉选项与主窗口之间的距离")]
        public int ItemMarginTop { get; set; } = 10;



        /// <summary>
        /// 下拉选项的圆角
        /// </summary>
        [Category("自定义-外观"), Description("下拉选项的圆角")]
        public int ItemRadius { get; set; } = 5;


        /// <summary>
        /// 下拉选项的边框是否显示
        /// </summary>
        [Category("自定义-外观"), Description("下拉选项的边框是否显示")]
        public bool ItemShowBorder { get; set; } = true;

        /// <summary>
        /// 下拉选项的边框颜色
        /// </summary>
        [Category("自定义-外观"), Description("下拉选项的边框颜色")]
        public Color ItemBorderColor { get; set; } = ColorTranslator.FromHtml("#d9d9d9");
        /// <summary>
        /// 下拉选项的选中字体颜色
        /// </summary>
        [Category("自定义-外观"), Description("下拉选项的选中字体颜色")]
        public Color ItemSelectedForeColor { get; set; } = Color.White;
        /// <summary>
        /// 下拉选项的选中背景颜色
        /// </summary>
        [Category("自定义-外观"), Description("下拉选项的选中背景颜色")]
        public Color ItemSelectedBackColor { get; set; } = ColorTranslator.FromHtml("#2d86f4");

        /// <summary>
        /// 下拉选项的边框宽度
        /// </summary>
        [Category("自定义-外观"), Description("下拉选项的边框宽度")]
        public float ItemBorderWidth { get; set; } = 1;

        /// <summary>
        /// 下拉选项的文字的位置偏移量
        /// </summary>
        [Category("自定义-外观"), Description("下拉选项的文字的位置偏移量")]
        public int ItemPaddingLeft { get; set; } = 10;


        /// <summary>
        /// Pins both the minimum and maximum menu width; a height of 0 in MaximumSize leaves the
        /// height unconstrained. Items already built keep their old width, and only items made by a
        /// later DataSource assignment use the new value.
        /// </summary>
        int _ItemWidth = 160;
        /// <summary>
        /// 下拉每个选项的宽度
        /// </summary>
        [Category("自定义-外观"), Description("下拉每个选项的宽度")]
        public int ItemWidth
        {
            get => _ItemWidth;
            set
            {
                _ItemWidth = value;
                cmsData.MinimumSize = new Size(_ItemWidth, 0);
                cmsData.MaximumSize = new Size(_ItemWidth, 0);
            }
        }

        /// <summary>
        /// 下拉每个选项的高度
        /// </summary>
        [Category("自定义-外观"), Description("下拉每个选项的高度")]
        public int ItemHeight { get; set; } = 36;

        /// <summary>
        /// Also recolors lbText. DataSource gives new items this color, but items already in the
        /// menu keep theirs.
        /// </summary>
        public override Color ForeColor { 
            get => base.ForeColor; 
            set {
                base.ForeColor = value;
                lbText.ForeColor = value;
            }
        }
        #endregion

        #region 基础数据
        /// <summary>
        /// Current options. It starts as an empty array and may be set to null, which DataSource
        /// treats like an empty array.
        /// </summary>
        KeyValuePair<string, string>[] _kv = new KeyValuePair<string, string>[0];

        string _SelectedText = "";
        /// <summary>
        /// 选中的文本
        /// </summary>
        [Browsable(false), Description("选中的文本")]
        public string SelectedText => _SelectedText;

        string _SelectedValue = "";
        /// <summary>
        /// 选中的值
        /// </summary>
        [Browsable(false), Description("选中的值")]
        public string SelectedValue { 
            get => _SelectedValue; 
            // Searches the menu items in order and selects the first whose Tag string equals the
            // value, raising value-changed before index-changed. With no match, all three fields
            // reset to "", "" and -1, so the property then reads "" rather than the assigned
            // value, and lbText keeps its previous text. Events fire even when the value equals
            // the current selection.
            set {
                _SelectedValue = value;
                var canSelected = false;
                for (int i = 0; i < cmsData.Items.Count; i++)
                {
                    // The cast assumes every menu item is a BGDropDownItem, which holds for items
                    // added by DataSource.
                    var item = cmsData.Items[i] as BGDropDownItem;
                    if (item.Tag?.ToString() == _SelectedValue)
                    {
                        if (_DisplayTextUseOptions)
                            lbText.Text = item.Text;
                        _SelectedIndex = item.Index;
                        _SelectedText = item.Text;
                        var evt = new DropDownEventArgs()
                        {
                            SelectedText = _SelectedText,
                            SelectedValue = _SelectedValue,
                            SelectedIndex = _SelectedIndex
                        };
                        OnSelectedValueChanged?.Invoke(this,evt);
                        OnSelectedIndexChanged?.Invoke(this,evt);
                        canSelected = true;
                        break;
                    }
                }
                if (!canSelected)
                {
                    _SelectedText = "";
                    _SelectedValue = "";
                    _SelectedIndex = -1;
                }
            }
        }

        int _SelectedIndex = -1;
        /// <summary>
        /// 选中值的索引
        /// </summary>
        [Browsable(false), Description("选中值的索引")]
        public int SelectedIndex { 
            get => _SelectedIndex; 
            set {
                // Matches against each item's Index property, not its position; DataSource numbers
                // items 0, 1, 2 in insertion order, so the two agree. An out-of-range value, such
                // as 5 with three items, resets the selection to -1.
                _SelectedIndex = value;
                var canSelected = false;
                for (int i = 0; i < cmsData.Items.Count; i++)
                {
                    var item = cmsData.Items[i] as BGDropDownItem;
                    if (item.Index == _SelectedIndex)
                    {
                        if (_DisplayTextUseOptions)
                            lbText.Text = item.Text;
                        // Becomes null when the item's Tag is null, for example when a data source
                        // key is null.
                        _SelectedValue = item.Tag?.ToString();
                        _SelectedText = item.Text;
                        var evt = new DropDownEventArgs()
                        {
                            SelectedText = _SelectedText,
                            SelectedValue = _SelectedValue,
                            SelectedIndex = _SelectedIndex
                        };
                        // Raises index-changed before value-changed, the reverse of the
                        // SelectedValue setter.
                        OnSelectedIndexChanged?.Invoke(this,evt);
                        OnSelectedValueChanged?.Invoke(this,evt);
                        canSelected = true;
                        break;
                    }
                }
                if(!canSelected)
                {
                    _SelectedText = "";
                    _SelectedValue = "";
                    _SelectedIndex = - 1;
                }
            }
        }
        /// <summary>
        /// Read only when a selection happens, so changing it does not relabel the text already
        /// shown.
        /// </summary>
        bool _DisplayTextUseOptions = true;
        /// <summary>
        /// 是否使用选项作为展示文本，"更多"按钮使用false
        /// </summary>
        [Category("自定义-数据"), Description("是否使用选项作为展示文本，\"更多\"按钮使用false")]
        public bool DisplayTextUseOptions
        {
            get => _DisplayTextUseOptions;
            set
            {
                _DisplayTextUseOptions = value;
            }
        }


        /// <summary>
        /// 绑定数据源
        /// </summary>
        [Category("自定义-数据"), Description("绑定数据源")]
        public KeyValuePair<string, string>[] DataSource
        {
            get => _kv;
            set
            {
                // A reference comparison: assigning the same array instance again, even after
                // editing its elements, rebuilds nothing, while a new array with equal contents
                // does rebuild.
                if (_kv == value)
                    return;
                _kv = value;
                cmsData.Items.Clear();
                // Numbers items in array order; the SelectedIndex setter relies on this numbering.
                int i = 0;
                foreach (var kv in _kv ?? Enumerable.Empty<KeyValuePair<string, string>>())
                {
                    var item = new BGDropDownItem()
                    {
                        Tag = kv.Key,
                        Text = kv.Value,
                        AutoSize = false,
                        Width = ItemWidth,
                        Height = ItemHeight,
                        ForeColor = ForeColor,
                        Index = i++
                    };
                    cmsData.Items.Add(item);
                }
                // Preselects the first entry without raising any event. For [("a","Apple"),
                // ("b","Pear")] the result is index 0, text "Apple" and value "a".
                if (_kv != null && _kv.Count() > 0)
                {
                    var kv = _kv[0];

                    _SelectedIndex = 0;
                    _SelectedText = kv.Value;
                    _SelectedValue = kv.Key;

                    if (_DisplayTextUseOptions)
                        lbText.Text = kv.Value;
                    else
                        lbText.Text = _DisplayText;
                }
                else
                {
                    // With a null or empty source, the selection is cleared and the placeholder
                    // text is shown.
                    _SelectedIndex = -1;
                    _SelectedText = "";
                    _SelectedValue = "";
                    lbText.Text = _DisplayText;
                }
            }
        }

        /// <summary>
        /// Placeholder shown when there are no options, or always when DisplayTextUseOptions is
        /// false.
        /// </summary>
        string _DisplayText = "下拉选项";
        /// <summary>
        /// 主窗口显示的文本
        /// </summary>
        [Category("自定义-数据"), Description("主窗口显示的文本")]
        public string DisplayText
        {
            get => _DisplayText;
            set
            {
                // Overwrites the label immediately, even if an option's text is currently shown.
                _DisplayText = value;
                lbText.Text = _DisplayText;
            }
        }
        #endregion


        public override Font Font { 
            get => base.Font; 
            set {
                base.Font = value;
                lbText.Font = value;
                // Recenters the label vertically after the font change: with a control height of
                // 36 and a label height of 30, Top becomes 3.
                lbText.Top = (this.Height - lbText.Height) / 2;
            }
        }
        #endregion


        #region 构造与加载

        public BGDropDown()
        {
            InitializeComponent();
        }

        private void BGDropDown_Load(object sender, EventArgs e)
        {
            // The renderer is built once, on Load, so Item* appearance changes made after Load do
            // not reach the menu's drawing.
            var render = new BGDropDownMenuRender(ItemSelectedBackColor)
            {
                ShowBorder = ItemShowBorder,
                Radius = ItemRadius,
                BorderColor = ItemBorderColor,
                BorderWidth = ItemBorderWidth,
                ItemPaddingLeft = ItemPaddingLeft,
                SelectedForeColor = ItemSelectedForeColor,
            };
            cmsData.Renderer = render;
        }
        #endregion

        #region 事件
        private void LbText_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Coordinates are in this control's space; the menu's default position is just
                // below the panel, spaced down by ItemMarginTop.
                Point p = new Point() { X = plMain.Left, Y = plMain.Top + plMain.Height + ItemMarginTop };
                var ps = this.PointToScreen(p);
                // When the menu's bottom would reach the bottom of the screen's working area, it
                // opens above the panel instead. For example, a panel top of 0, a margin of 10 and
                // a menu height of 112 give Y = -122.
                if (ps.Y + cmsData.Height >= Screen.GetWorkingArea(this).Bottom)
                {
                    p.Y = plMain.Top - ItemMarginTop - cmsData.Height;
                }
                cmsData.Show(this.PointToScreen(p));
            }
        }

        /// <summary>
        /// The icon and panel clicks share the text handler, which ignores its sender.
        /// </summary>
        private void LbIcon_MouseClick(object sender, MouseEventArgs e)
        {
            LbText_MouseClick(sender, e);
        }

        private void PlMain_MouseClick(object sender, MouseEventArgs e)
        {
            LbText_MouseClick(sender, e);
        }

        /// <summary>
        /// Reads the clicked item directly rather than going through the setters. It raises
        /// value-changed before index-changed, and does so on every click, including a click on the
        /// already selected item.
        /// </summary>
        private void CmsData_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (_DisplayTextUseOptions)
                lbText.Text = e.ClickedItem.Text;
            else
                lbText.Text = _DisplayText;
            _SelectedText = e.ClickedItem.Text;
            _SelectedValue = e.ClickedItem.Tag?.ToString();
            // The cast expects a BGDropDownItem; any other item type would fail here.
            _SelectedIndex = (e.ClickedItem as BGDropDownItem).Index;
            if (OnSelectedValueChanged != null)
            {
                // Each event gets its own args object, so a handler that edits its args does not
                // change what the other event receives.
                var evt = new DropDownEventArgs()
                {
                    SelectedText = e.ClickedItem.Text,
                    SelectedValue = e.ClickedItem.Tag?.ToString(),
                    SelectedIndex = (e.ClickedItem as BGDropDownItem).Index
                };
                OnSelectedValueChanged(this, evt);
            }
            if (OnSelectedIndexChanged != null)
            {
                var evt = new DropDownEventArgs()
                {
                    SelectedText = e.ClickedItem.Text,
                    SelectedValue = e.ClickedItem.Tag?.ToString(),
                    SelectedIndex = (e.ClickedItem as BGDropDownItem).Index
                };
                OnSelectedIndexChanged(this, evt);
            }
        }
        #endregion

        #region 事件定义

        /// <summary>
        /// Raised by the setters and by menu clicks, but not when DataSource preselects the first
        /// entry.
        /// </summary>
        public event DropDownEventHander OnSelectedValueChanged;
        public event DropDownEventHander OnSelectedIndexChanged;
        #endregion

        #region 组件设计

        /// <summary>
        /// The components container owns cmsData and plMain, because both were constructed with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: plMain covers the whole control and holds the two labels, with
        /// defaults matching the property defaults (160 by 36, radius 5). The labels are created
        /// before Font and ForeColor are set at the end, because those overrides write to lbText.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            cmsData = new ContextMenuStrip(components);
            plMain = new BGPanel(components);
            lbIcon = new Label();
            lbText = new Label();
            plMain.SuspendLayout();
            SuspendLayout();

            // cmsData
            cmsData.MinimumSize = new Size(160, 0);
            cmsData.Name = "contextMenuStrip1";
            cmsData.ShowImageMargin = false;
            cmsData.Size = new Size(160, 4);
            cmsData.ItemClicked += CmsData_ItemClicked;

            // plMain
            plMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            plMain.BorderColor = Color.FromArgb(217, 217, 217);
            plMain.BorderWidth = 1f;
            plMain.Controls.Add(lbIcon);
            plMain.Controls.Add(lbText);
            plMain.DrawDisplayArea = false;
            plMain.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            plMain.ForeColor = Color.FromArgb(64, 64, 64);
            plMain.Location = new Point(0, 0);
            plMain.Margin = new Padding(4);
            plMain.Name = "plMain";
            plMain.Radius = 5;
            plMain.ShowBorder = true;
            plMain.Size = new Size(160, 36);
            plMain.TabIndex = 0;
            plMain.MouseClick += PlMain_MouseClick;

            // lbIcon
            lbIcon.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            lbIcon.BackColor = Color.Transparent;
            lbIcon.Image = ElriVo.Properties.Resources.下拉框下拉;
            lbIcon.Location = new Point(137, 3);
            lbIcon.Margin = new Padding(4, 0, 4, 0);
            lbIcon.Name = "lbIcon";
            lbIcon.Size = new Size(13, 30);
            lbIcon.TabIndex = 3;
            lbIcon.MouseClick += LbIcon_MouseClick;

            // lbText
            lbText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbText.BackColor = Color.White;
            lbText.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            lbText.Location = new Point(3, 3);
            lbText.Margin = new Padding(4, 0, 4, 0);
            lbText.Name = "lbText";
            lbText.Padding = new Padding(8, 0, 0, 0);
            lbText.Size = new Size(154, 30);
            lbText.TabIndex = 2;
            lbText.Text = "下拉选项";
            lbText.TextAlign = ContentAlignment.MiddleLeft;
            lbText.MouseClick += LbText_MouseClick;

            // BGDropDown
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(plMain);
            Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            ForeColor = Color.FromArgb(64, 64, 64);
            Margin = new Padding(4);
            Name = "BGDropDown";
            Size = new Size(160, 36);
            Load += BGDropDown_Load;
            plMain.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// A menu item that remembers its position in the data source. The constructor fixes a 160
        /// by 36 size with AutoSize off, which DataSource then replaces with ItemWidth and
        /// ItemHeight.
        /// </summary>
        public class BGDropDownItem : ToolStripMenuItem
        {
            public BGDropDownItem()
            {
                AutoSize = false;
                Width = 160;
                Height = 36;
            }
            public int Index { get; set; }
        }

        /// <summary>
        /// Snapshot of the selection passed to both event handlers.
        /// </summary>
        public class DropDownEventArgs : EventArgs
        {
            public int SelectedIndex { get; set; }
            public string SelectedText { get; set; }
            public string SelectedValue { get; set; }
        }
    }
}
