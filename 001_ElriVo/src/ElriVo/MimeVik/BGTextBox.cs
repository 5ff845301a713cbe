/*
 * A bordered text box: a borderless TextBox inside a BGBaseControl frame, with an optional icon at
 * the right (IconType) whose click raises IconClick.
 */
using ElriVo.Base;
using ElriVo.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGTextBox : BGBaseControl
    {
        private const int iconSpan = 10;
        private bool showIcon;
        private IconStateType iconType = IconStateType.Clear;

        [Browsable(false)]
        public TextBox InnerTextBox { get; } = new TextBox { BorderStyle = BorderStyle.None };

        [Category("自定义-外观"), Description("图标类型")]
        public IconStateType IconType
        {
            get { return iconType; }
            set { iconType = value; Invalidate(); }
        }

        [Category("自定义-外观"), Description("显示图标")]
        public bool ShowIcon
        {
            get { return showIcon; }
            set { showIcon = value; LayoutInner(); Invalidate(); }
        }

        public event EventHandler IconClick;

        public override string Text
        {
            get { return InnerTextBox.Text; }
            set { InnerTextBox.Text = value; }
        }

        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; InnerTextBox.Font = value; LayoutInner(); }
        }

        protected override Size DefaultSize => new Size(160, 36);

        public BGTextBox()
        {
            BackColor = Color.White;
            Controls.Add(InnerTextBox);
            LayoutInner();
        }

        private Image IconImage
        {
            get
            {
                switch (IconType)
                {
                    case IconStateType.DropDown: return Resources.下拉框下拉;
                    default: return Resources.delete_normal;
                }
            }
        }

        private void LayoutInner()
        {
            int right = ShowIcon ? IconImage.Width + iconSpan * 2 : iconSpan;
            InnerTextBox.BackColor = BackColor;
            InnerTextBox.SetBounds(iconSpan, (Height - InnerTextBox.Height) / 2, Math.Max(1, Width - iconSpan - right), InnerTextBox.Height);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutInner();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowIcon)
            {
                Image img = IconImage;
                e.Graphics.DrawImage(img, Width - img.Width - iconSpan, (Height - img.Height) / 2, img.Width, img.Height);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (ShowIcon && e.X >= Width - IconImage.Width - iconSpan * 2)
            {
                IconClick?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
