/*
 * Draws a vertical list of text items, one 32-pixel row each. The row under the pointer is
 * highlighted in blue with white text, and the clicked row's text is stored in SelectedItem.
 * Assigning Items builds one ItemRegionInfo per entry, holding its row and text rectangles, and
 * resizes the control to fit. Mouse moves toggle each region's IsMouseMove flag, and a region
 * invalidates its parent only when that flag changes, so repaints happen only when the hovered row
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Birth
{
    /// <summary>
    /// 出生日期选项
    /// </summary>
    [ToolboxItem(false)]
    public class BGBirthItems : Control
    {
        /// <summary>
        /// 出生日期项集合
        /// </summary>
        public List<String> Items
        {
            get
            {
                return this.items;
            }
            set
            {
                // This is a reference comparison: only a different list instance rebuilds the
                // regions, so changing the current list and assigning it again has no effect.
                if (this.items == value)
                {
                    return;
                }
                this.items = value;

                //计算出项的区域
                this.regions.Clear();
                // The regions are cleared first so the rebuilt list holds exactly one entry per
                // item.
                for (int i = 0; i < this.items.Count; i++)
                {
                    // Row i covers y = 32i + 2 up to 32i + 34, so rows touch without overlapping;
                    // row 2, for example, starts at y 66, and its text at (32 - font height) / 2 +
                    // 64.
                    Rectangle itemRect = new Rectangle(0, (i) * 32 + 2, 66, 32);
                    Rectangle itemTxtRect = new Rectangle(10, (32 - this.Font.Height) / 2 + 32 * (i), 65, 28);
                    string item = this.items[i];

                    ItemRegionInfo itemInfo=new ItemRegionInfo(this) { item=item,regionRect =itemRect,textRect =itemTxtRect};
                    this.regions.Add(itemInfo);

                    this.Text = this.Text + "\r\n";
                }
                // The control height is 32 per item, so five items give 160 pixels.
                this.Height = 32 * this.items.Count;//重设控件高度
                this.Invalidate();
            }
        }

        /// <summary>
        /// 被选中的项
        /// </summary>
        public string SelectedItem
        {
            get
            {
                return this.selectedItem;
            }
            set
            {
                // SelectedItem is plain storage: setting it neither repaints nor raises an event.
                this.selectedItem = value;
            }
        }

        /// <summary>
        /// 日期项区域
        /// </summary>
        private List<ItemRegionInfo> regions=new List<ItemRegionInfo>();

        /// <summary>
        /// 日期项
        /// </summary>
        private List<string> items=new List<string>();

        /// <summary>
        /// 被选中的项
        /// </summary>
        private string selectedItem=string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BGBirthItems()
        {
            // These style flags send all drawing through OnPaint with double buffering and repaint
            // on resize.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            this.AutoSize = true;
        }

        /// <summary>
        /// 绘制日期项
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;

            using (SolidBrush brush = new SolidBrush(Color.FromArgb(64, 64, 64)))//深灰色前景色
            using (SolidBrush brush2 = new SolidBrush(Color.FromArgb(45, 134, 244)))//蓝色背景色
            using (SolidBrush whiteBrush = new SolidBrush(Color.White))
            using (Font font = new Font("微软雅黑", 13f, GraphicsUnit.Pixel))
            {
            //填充矩形背景色
            graphics.FillRectangle(whiteBrush, new Rectangle(0, 0, this.Width, this.Height));
            // The hovered row gets the blue fill with white text; every other row gets a white
            // fill with dark grey text over the whole-area white background painted first.
            for (int i = 0; i < this.regions.Count; i++)
            {
                if (this.regions[i].IsMouseMove)
                {
                    graphics.FillRectangle(brush2, this.regions[i].regionRect);//绘制矩形
                    graphics.DrawString(regions[i].item, font, whiteBrush, regions[i].textRect);//绘制文本
                }
                else
                {
                    graphics.FillRectangle(whiteBrush, this.regions[i].regionRect);//绘制矩形
                    graphics.DrawString(regions[i].item, font, brush, regions[i].textRect);//绘制文本
                }
            }
            }
        }

        /// <summary>
        /// 鼠标移动:出生日期列表
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Every region is updated on each move, so leaving a row clears its highlight in the
            // same pass that sets the new one.
            for (int i = 0; i < this.regions.Count; i++)
            {
                //指针落在出生日期项区域内
                if (this.regions[i].regionRect.Contains(e.Location))
                {
                    this.regions[i].IsMouseMove = true;
                }
                else
                {
                    this.regions[i].IsMouseMove = false;
                }
            }
        }

        /// <summary>
        /// 鼠标左单击
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // SelectedItem is set before base.OnMouseClick so MouseClick handlers already read the
            // clicked item; a click outside every row keeps the previous selection.
            for (int i = 0; i < this.regions.Count; i++)
            {
                //指针落在出生日期项区域内
                if (this.regions[i].regionRect.Contains(e.Location))
                {
                    this.SelectedItem = this.regions[i].item;
                }
            }

            base.OnMouseClick(e);
        }

        /// <summary>
        /// 出生日期项区域
        /// </summary>
        public class ItemRegionInfo
        {
            /// <summary>
            /// 日期选项
            /// </summary>
            public string item
            {
                get;
                set;
            }
            /// <summary>
            /// 区域为矩形
            /// </summary>
            public Rectangle regionRect
            {
                get;
                set;
            }

            /// <summary>
            /// 文本区域为矩形
            /// </summary>
            public Rectangle textRect
            {
                get;
                set;
            }

            /// <summary>
            /// This back-reference is used only to invalidate the owning control when the hover
            /// flag changes; a null parent skips the repaint.
            /// </summary>
            public BGBirthItems parent;
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="parent"></param>
            public ItemRegionInfo(BGBirthItems parent)
            {
                this.parent = parent;
            }

            public bool isMouseMove;
            /// <summary>
            /// 是否鼠标移动到此
            /// </summary>
            public bool IsMouseMove
            {
                get
                {
                    return isMouseMove;
                }
                set
                {
                    // An unchanged value returns early, so moving the pointer within the same row
                    // causes no repaint.
                    if (this.isMouseMove == value)
                    {
                        return;
                    }
                    this.isMouseMove = value;
                    if (parent != null)
                    {
                        parent.Invalidate();
                    }
                }
            }
        }

    }
}
