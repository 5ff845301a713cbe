/*
 * A button that opens a drop-down menu built from a list of other buttons and forwards the chosen
 * entry's click. On the first click it builds a BGContextMenuStrip, turning each button that has
 * authority into a BGDropDownItem; the button and the item point at each other through Tag, and
 * the button is kept as a zero-size child of this control. Picking an item performs the hidden
 * button's click and then raises ItemClicked with the item's index and that button. The menu opens
 * below the button, or above it when it would run past the screen's working area, and the paint
 * pass adds a drop-down arrow on the right.
 */
using ElriVo.MimeVik.DropDown;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using static ElriVo.MimeVik.DropDown.BGDropDown;

namespace ElriVo.MimeVik.Buttons
{
    public class BGMoreFuncButton : BGButton
    {
        [Category("自定义-外观"), Description("下拉每个选项的宽度")]
        public int ItemWidth
        { get; set; } = 160;
        [Category("自定义-外观"), Description("下拉每个选项的高度")]
        public int ItemHeight
        { get; set; } = 36;
        [Category("自定义-外观"), Description("下拉选项的圆角")]
        public int ItemRadius
        { get; set; } = 5;
        [Category("自定义-外观"), Description("下拉选项选中的背景颜色")]
        public Color ItemSelectedBackColor
        { get; set; } = ColorTranslator.FromHtml("#2d86f4");
        [Category("自定义-外观"), Description("下拉选项边框颜色")]
        public Color ItemBorderColor
        { get; set; } = ColorTranslator.FromHtml("#d9d9d9");
        [Category("自定义-外观"), Description("下拉选项选中的字体颜色")]
        public Color ItemSelectedForeColor
        { get; set; } = Color.White;
        /// <summary>
        /// Read only when the menu is first built, so buttons added or removed later do not appear
        /// in a menu that already exists.
        /// </summary>
        [MergableProperty(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<BGButton> Items { get; } = new List<BGButton>();

        /// <summary>
        /// Key under which ItemClicked handlers are kept in the control's Events list.
        /// </summary>
        private static readonly object EventItemClicked = new object();
        private ButtonGrade buttonGrade;
        private BGContextMenuStrip dropDownStrip;

        public override string Text
        {
            get
            {
                if (this.DesignMode)
                {
                    // In the designer, a default name made of the class name followed by digits,
                    // such as BGMoreFuncButton1, is shown as 更多 instead; any other text is
                    // returned unchanged.
                    if (System.Text.RegularExpressions.Regex.IsMatch(base.Text, "^" + this.GetType().Name + "\\d+$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    {
                        return "更多";
                    }
                }
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        public event ItemClickEventHandler ItemClicked
        {
            add
            {
                this.Events.AddHandler(EventItemClicked, value);
            }
            remove
            {
                this.Events.RemoveHandler(EventItemClicked, value);
            }

        }

        public ButtonGrade ButtonGrade
        {
            get
            {
                return buttonGrade;
            }
            set
            {
                // Setting the grade reapplies the whole look, including Size, Margin, Padding,
                // Font and TextAlign, so any earlier size is reset to 80 by 36.
                buttonGrade = value;
                setApperance(buttonGrade);
            }
        }

        /// <summary>
        /// 对齐方式
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LeftRightAlignment DropListShowAlignment { get; set; }

        /// <summary>
        /// 右侧下拉图标
        /// </summary>
        private Image Image { get; set; }
        private int spanH = 10;
        private int seperateSpan = 10;

        public BGMoreFuncButton()
        {
            ButtonGrade = ButtonGrade.Two;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Keeps the pressed look while the menu is open; dropDownStrip_Closed calls this again
            // once the menu closes, so the look is recomputed at that point.
            if (dropDownStrip != null && dropDownStrip.Visible)
            {
                paintmodel = Model.press;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The strip is built only once and reused on later clicks.
            if (dropDownStrip == null)
            {
                //设置样式
                dropDownStrip = new BGContextMenuStrip();
                dropDownStrip.ItemEffect = new[]
                {
                        new ItemCommonEffect() { ItemHeight = ItemHeight, ItemWidth = ItemWidth }
                };
                dropDownStrip.Renderer = new BGDropDownMenuRender(ItemSelectedBackColor)
                {
                    Radius = ItemRadius,
                    BorderColor = ItemBorderColor,
                    SelectedForeColor = ItemSelectedForeColor
                };
                dropDownStrip.Closed += dropDownStrip_Closed;
                //添加Items
                foreach (var btn in Items)
                {
                    // Buttons without authority get no menu item and are not parented here.
                    if (btn.HasAuthority)
                    {
                        btn.Size = new Size(0, 0);//把按钮变小 隐藏掉
                        btn.Parent = this;
                        var item = new BGDropDownItem()
                        {
                            Name = btn.Name,
                            Text = btn.Text,
                            Enabled = btn.Enabled,
                            Tag = btn,
                            Width = ItemWidth,
                            Height = ItemHeight,
                        };
                        // Each button and its item reference one another through Tag: the item's
                        // Tag finds the button to click, and the button's Tag finds the item to
                        // enable or disable.
                        btn.Tag = item;
                        btn.EnabledChanged += btn_EnabledChanged;
                        item.Click += dropItem_Click;
                        dropDownStrip.Items.Add(item);
                    }
                }
            }
            //显示
            Point point = new Point
            {
                X = 0,
                Y = Height + seperateSpan
            };

            // Right alignment lines up the menu's right edge with the button's: with Width 80 and
            // ItemWidth 160, X is -80.
            if (DropListShowAlignment == LeftRightAlignment.Right)
            {
                point.X = Width - ItemWidth;
            }
            var xAndY = PointToScreen(point);
            // Flips the menu above the button when it would reach the bottom. With Height 36, the
            // menu top is 46 pixels below the button. If that lands at screen y 900, five items of
            // 36 pixels add 180, and 1080 reaches a 1040-high work area, so Y becomes -10 - 180 -
            // 3 = -193.
            if (xAndY.Y + dropDownStrip.Items.Count * ItemHeight >= Screen.GetWorkingArea(this).Height)
            {
                point.Y = -seperateSpan - dropDownStrip.Items.Count * ItemHeight - 3;
            }
            dropDownStrip.Show(PointToScreen(point));
        }

        private void btn_EnabledChanged(object sender, EventArgs e)
        {
            var btn = sender as BGButton;
            // Copies the hidden button's Enabled value onto its menu item, so disabling the button
            // disables the entry.
            if (btn?.Tag is BGDropDownItem item && btn != null)
            {
                item.Enabled = btn.Enabled;
            }
        }

        private void dropDownStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            OnMouseLeave(new EventArgs());
        }

        private void dropItem_Click(object sender, EventArgs e)
        {
            var dropItem = sender as BGDropDownItem;
            var item = dropItem?.Tag as BGButton;

            // The hidden button's own Click handlers run before ItemClicked is raised, and the
            // event's sender is that button, not this control.
            item?.PerformClick();

            //把item的点击事件透传出来
            var handler = (ItemClickEventHandler)Events[EventItemClicked];
            ItemClickEventArgs ev = new ItemClickEventArgs(dropItem.Index, item);
            handler?.Invoke(item, ev);
        }

        /// <summary>
        /// 绘制右侧图标
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //绘制右侧图片
            Image img = paintmodel == Model.enter || paintmodel == Model.press
              ? ElriVo.Properties.Resources.下拉_blue
              : ElriVo.Properties.Resources.下拉框下拉;
            // Grade Two always uses the blue arrow regardless of hover, and a disabled button uses
            // the collapsed arrow over every other choice.
            if (ButtonGrade == ButtonGrade.Two)
            {
                img = ElriVo.Properties.Resources.下拉_blue;
            }
            if (!Enabled)
            {
                img = ElriVo.Properties.Resources.默认收起;
            }
            // The arrow sits inside the right padding, which setApperance sets to spanH, and is
            // centred vertically.
            Point p = new Point(Width - img.Width - Padding.Right,
                (Height - img.Height) / 2);
            e.Graphics.DrawImageUnscaled(img, p);
        }

        /// <summary>
        /// Both grades share the font, size, margins, and left-aligned text with spanH padding on
        /// each side; they differ in border colour and in the hover, enter and press colours.
        /// </summary>
        private void setApperance(ButtonGrade grade)
        {
            if (grade == ButtonGrade.Two)
            {
                ShowBorder = true;
                BorderColor = ColorTranslator.FromHtml("#2d86f4");
                HoverBackColor = Color.White;
                HoverForeColor = ColorTranslator.FromHtml("#2d86f4");
                EnterBackColor = ColorTranslator.FromHtml("#e5f1ff");
                EnterForeColor = ColorTranslator.FromHtml("#2d86f4");
                EnterBorderColor = ColorTranslator.FromHtml("#2d86f4");
                PressBackColor = ColorTranslator.FromHtml("#e5f1ff");
                PressForeColor = ColorTranslator.FromHtml("#2d86f4");
                PressBorderColor = ColorTranslator.FromHtml("#2d86f4");
                DisabledBackColor = Color.White;
                DisabledForeColor = ColorTranslator.FromHtml("#999999");
                DisabledBorderColor = ColorTranslator.FromHtml("#d8dee6");
            }
            else
            {
                ShowBorder = true;
                BorderColor = ColorTranslator.FromHtml("#d9d9d9");
                HoverBackColor = Color.White;
                HoverForeColor = ColorTranslator.FromHtml("#404040");
                EnterBackColor = Color.White;
                EnterForeColor = ColorTranslator.FromHtml("#2d86f4");
                EnterBorderColor = ColorTranslator.FromHtml("#2d86f4");
                PressBackColor = Color.White;
                PressForeColor = ColorTranslator.FromHtml("#2d86f4");
                PressBorderColor = ColorTranslator.FromHtml("#2d86f4");
                DisabledBackColor = Color.White;
                DisabledForeColor = ColorTranslator.FromHtml("#999999");
                DisabledBorderColor = ColorTranslator.FromHtml("#d8dee6");
            }

            Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            Size = new Size(80, 36);
            Margin = new Padding(10, 0, 0, 0);
            Padding = new Padding(spanH, 0, spanH, 0);
            TextAlign = ContentAlignment.MiddleLeft;
        }
    }
}
