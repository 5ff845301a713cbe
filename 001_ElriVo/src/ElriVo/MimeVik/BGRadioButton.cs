/*
 * Paints a radio button itself with the same layout as the check box in this namespace. After the
 * stock painting, OnPaint fills the area with BackColor, draws a 16-pixel resource image for the
 * button and writes Text to its right, in grey when disabled. The image is centred vertically
 * unless UseCheckBoxFixedTopSpan is on, which makes CheckBoxFixedTopSpan and TextTopSpan the top
 * offsets of image and text. Setters invalidate so the next paint uses the new value. The Text
 * setter also widens MinimumSize to fit the text when AutoSize is on.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGRadioButton : RadioButton
    {
        private bool _UseCheckBoxFixedTopSpan = false;
        [Category("自定义-外观"), Description("是否开启勾选框固定上边距"), DefaultValue(false)]
        public bool UseCheckBoxFixedTopSpan
        {
            set
            {
                _UseCheckBoxFixedTopSpan = value;
                Invalidate();
            }
            get
            {
                return _UseCheckBoxFixedTopSpan;
            }
        }

        private int _CheckBoxFixedTopSpan = 2;
        [Category("自定义-外观"), Description("勾选框上边距，UseCheckBoxFixedTopSpan开启时生效"), DefaultValue(2)]
        public int CheckBoxFixedTopSpan
        {
            set
            {
                _CheckBoxFixedTopSpan = value;
                // Repaints only in fixed mode, the only time OnPaint reads this value.
                if (_UseCheckBoxFixedTopSpan)
                {
                    Invalidate();
                }
            }
            get
            {
                return _CheckBoxFixedTopSpan;
            }
        }

        /// <summary>
        /// Serves both as the left margin and as the gap between the button image and the text.
        /// </summary>
        private int _CheckBoxLeftSpan = 2;
        [Category("自定义-外观"), Description("勾选框左边距"), DefaultValue(2)]
        public int CheckBoxLeftSpan
        {
            set
            {
                _CheckBoxLeftSpan = value;
                Invalidate();
            }
            get
            {
                return _CheckBoxLeftSpan;
            }
        }

        private int _TextTopSpan = 2;
        [Category("自定义-外观"), Description("文字上边距"), DefaultValue(2)]
        public int TextTopSpan
        {
            set
            {
                _TextTopSpan = value;
                Invalidate();
            }
            get
            {
                return _TextTopSpan;
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (AutoSize == true)
                {
                    SizeF titleSize;
                    using (Graphics graphics = CreateGraphics())
                    {
                        titleSize = graphics.MeasureString(Text, Font);
                    }
                    // Minimum width covers the text, one spare pixel, two spans and the 16-pixel
                    // image: text 40.7 wide with span 3 gives 40 + 1 + 6 + 16 = 63.
                    MinimumSize = new Size((int)titleSize.Width + 1 + CheckBoxLeftSpan * 2 + 16, Height);
                }
                else
                {
                    // With AutoSize off, the minimum is reset to zero so the control can be sized
                    // freely.
                    MinimumSize = new Size(0, 0);
                }
                Invalidate();
            }
        }

        public BGRadioButton()
        {
            Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle bground_rect = new Rectangle(-1, -1, Width, Height);
            // Centred layout: Height 20 places the image at y 2 and the text at y 1, and the text
            // rectangle starts at 2 × span + 16 and takes the remaining width.
            Rectangle checkbox_rect = new Rectangle(CheckBoxLeftSpan, (Height - 16) / 2, 16, 16);
            Rectangle text_rect = new Rectangle(CheckBoxLeftSpan * 2 + 16, (Height - 16) / 2 - 1, Width - CheckBoxLeftSpan * 2 - 16, Height);
            if (UseCheckBoxFixedTopSpan)//使用固定上边距
            {
                checkbox_rect = new Rectangle(CheckBoxLeftSpan, CheckBoxFixedTopSpan, 16, 16);
                text_rect = new Rectangle(CheckBoxLeftSpan * 2 + 16, TextTopSpan, Width - CheckBoxLeftSpan * 2 - 16, Height);
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush backBrush = new SolidBrush(BackColor))
            {
                // Covers what base.OnPaint drew, leaving only the image and text drawn below.
                g.FillRectangle(backBrush, bground_rect);
            }
            if (Checked) {
                // Checked shows the first image when enabled and the second when disabled, while
                // unchecked uses a single image; each image is disposed once drawn.
                using (Image checkImage = Enabled==true? Properties.Resources.单选框_选中: Properties.Resources.单选框_禁用)
                {
                    g.DrawImage(checkImage, checkbox_rect);
                }
            }
            else {
                using (Image defaultImage = Properties.Resources.单选框_默认)
                {
                    g.DrawImage(defaultImage, checkbox_rect);
                }
            }
            using (SolidBrush textBrush = new SolidBrush(Enabled==true? ForeColor:ColorTranslator.FromHtml("#999999")))
            {
                g.DrawString(Text, Font, textBrush, text_rect);
            }
        }

    }
}
