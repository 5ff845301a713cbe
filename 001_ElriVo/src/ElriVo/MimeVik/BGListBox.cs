/*
 * A list box whose items are owner-drawn at a fixed 32-pixel height, with the item under the mouse
 * pointer becoming selected as the pointer moves. The constructor runs the designer's
 * InitializeComponent, then switches to fixed owner drawing. OnDrawItem draws the default
 * background, the focus rectangle and the item text, red when selected and black otherwise.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public partial class BGListBox : ListBox
    {
        #region 属性
        private Color borderColor = Color.FromArgb(153, 153, 153);
        [DefaultValue(typeof(Color), "153, 153, 153")]
        [Editor(typeof(ColorEditorExt), typeof(UITypeEditor))]
        [Description("边框颜色")]
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                // Setting the same colour again skips the repaint.
                if (borderColor != value)
                {
                    borderColor = value;
                    Invalidate();
                }
            }
        }

        private int radius = 5;

        [DefaultValue(typeof(int), "5")] [Category("自定义-外观")] [Description("边框圆角")]
        public int Radius
        {
            get => radius;
            set
            {
                if (radius == value)
                {
                    return;
                }

                radius = value;
                Invalidate();
            }
        }
        #endregion

        protected override Size DefaultSize => new Size(86, 320);

        public BGListBox()
        {
            InitializeComponent();
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 32;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Returns on an empty list and skips negative indices, which the framework can pass
            // when there is no item to draw.
            if (Items.Count < 1)
            {
                return;
            }

            if (e.Index >= 0)
            {
                e.DrawBackground();
                Brush myBrush = Brushes.Black;
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    myBrush = Brushes.Red;
                }
                e.DrawFocusRectangle();
                e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font, myBrush, e.Bounds);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // IndexFromPoint gives -1 when the pointer is over no item, which clears the
            // selection.
            SelectedIndex = IndexFromPoint(e.Location);
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            // Raised only under the variable owner-draw mode; under the fixed mode set in the
            // constructor, the height comes from ItemHeight.
            e.ItemHeight = 32;
        }
    }
}
