/*
 * A radio-like checked button fills the control, with a clickable icon label sitting over its
 * right end. Checked and Text pass straight through to the inner button, and a click on that
 * button is raised again as this control's Click. The icon raises OnIconClick. While the pointer
 * is over the icon it shows ActiveImage, and the previous image is kept in the label's Tag and
 * restored on leave.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Buttons
{
    public class BGCheckedButtonExt : Control
    {
        //显式暴露
        [Category("自定义-功能"), Description("按钮选中状态")]
        public bool Checked
        {
            get
            {
                return ckBtn.Checked;
            }
            set
            {
                ckBtn.Checked = value;
            }
        }

        [Category("自定义-功能"), Description("按钮的文本")]
        public override string Text
        {
            get
            {
                return ckBtn.Text;
            }
            set
            {
                ckBtn.Text = value;
            }
        }

        [Category("自定义-外观"), Description("右侧图标")]
        public Image Image
        {
            get
            {
                return lbIcon.Image;
            }
            set
            {
                lbIcon.Image = value;
            }
        }
        /// <summary>
        /// 图标被点击
        /// </summary>
        public event EventHandler OnIconClick;

        /// <summary>
        /// LikeRadio makes a press always check the inner button rather than toggle it.
        /// </summary>
        private BGCheckedButton ckBtn = new BGCheckedButton()
        {
            Margin = new Padding(20, 5, 0, 5),
            Padding = new Padding(10, 0, 0, 0),
            PressBackColor = Color.White,
            EnterBackColor = Color.White,
            LikeRadio = true,
            Size = new Size(167, 47),
            TextAlign = ContentAlignment.MiddleLeft,
            Dock = DockStyle.Fill,
        };
        /// <summary>
        /// At the default 167 by 47 size, x 143 plus width 14 leaves a 10-pixel gap on the right,
        /// and the right anchor keeps that gap as the control resizes.
        /// </summary>
        private Label lbIcon = new Label
        {

            AutoSize = false,
            Size = new Size(14, 45),
            BackColor = System.Drawing.Color.White,
            Text = "",
            Location = new Point(143, 1),
            Anchor =(AnchorStyles.Top |AnchorStyles.Bottom|AnchorStyles.Right),
            Image = Properties.Resources.delete_normal,
            Cursor = Cursors.Hand,
        };

        [Category("自定义-外观"), Description("右侧激活状态下的图标")]
        public Image ActiveImage
        { get; set; } = Properties.Resources.delete_hover;

        public BGCheckedButtonExt()
        {
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer,
                 true);
            // The label is added first so it sits ahead of the filled button in z-order and is
            // drawn and clicked on top of it.
            Controls.Add(lbIcon);
            Controls.Add(ckBtn);
            ckBtn.Show();
            lbIcon.Show();
            lbIcon.MouseEnter += LbIcon_MouseEnter;
            lbIcon.MouseLeave += LbIcon_MouseLeave;
            lbIcon.Click += LbIcon_Click;
            ckBtn.Click += CkBtn_Click;
        }

        private void CkBtn_Click(object sender, EventArgs e)
        {
            // Raises this control's own Click, so handlers attached to the composite see presses
            // on the inner button.
            OnClick(e);
        }

        private void LbIcon_Click(object sender, EventArgs e)
        {
            // Clicks on the icon label do not reach the inner button, so they never change
            // Checked.
            OnIconClick?.Invoke(sender, e);
        }


        private void LbIcon_MouseLeave(object sender, EventArgs e)
        {
            lbIcon.Image = lbIcon.Tag as Image;
        }

        private void LbIcon_MouseEnter(object sender, EventArgs e)
        {
            lbIcon.Tag = lbIcon.Image;
            lbIcon.Image = ActiveImage;
        }

        protected override Size DefaultSize => new Size(167, 47);
    }
}
