/*
 * A button that shows an assigned query form as a drop-down just below itself. Assigning QueryForm
 * prepares the form for manual placement and subscribes to its Deactivate and VisibleChanged
 * events, and each click then positions and shows the form. The form hides when it loses
 * activation unless KeepAlive is set. Every change in its visibility makes the button recompute
 * its look, which stays pressed while the form is shown, and an optional arrow is painted at the
 * right.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Buttons
{
    public class BGQueryConditionButton : BGButton
    {
        [Category("自定义-外观"), Description("是否显示右边的下拉图标")]
        public bool ShowIcon
        {
            get { return _ShowIcon; }
            // Repaints at once so the arrow appears or disappears without waiting for another
            // paint.
            set { _ShowIcon = value; Invalidate(); }
        }
        public override string Text
        {
            get
            {
                if (this.DesignMode)
                {
                    // Shows 查询条件 in the designer in place of a default name made of the class name
                    // followed by digits.
                    if (System.Text.RegularExpressions.Regex.IsMatch(base.Text, "^" + this.GetType().Name + "\\d+$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    {
                        return "查询条件";
                    }
                }
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PlatFormBase QueryForm
        {
            get
            {
                return queryForm;
            }
            set
            {
                // The value is configured immediately, so it must not be null, and each assignment
                // adds the two handlers to the form it is given.
                if (queryForm != null)
                {
                    queryForm.Deactivate -= queryForm_Deactivate;
                    queryForm.VisibleChanged -= queryForm_VisibleChanged;
                }
                queryForm = value;
                queryForm.IsDrowpDownFrm = true;
                queryForm.StartPosition = FormStartPosition.Manual;
                queryForm.Deactivate += queryForm_Deactivate;
                queryForm.VisibleChanged += queryForm_VisibleChanged;
            }
        }

        /// <summary>
        /// 查询窗体的对齐方式
        /// </summary>
        [Description("查询窗体的对齐方式")]
        public LeftRightAlignment QueryFormShowAlignment { get; set; }

        /// <summary>
        /// 右侧下拉图标
        /// </summary>
        private Image Image { get; set; }
        private int spanH = 10;
        private int seperateSpan = 10;
        private bool _ShowIcon = true;
        private PlatFormBase queryForm;

        public BGQueryConditionButton()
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

            Font = new Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, 134);
            Size = new System.Drawing.Size(80, 36);
            Margin = new Padding(10, 0, 0, 0);
            Padding = new Padding(spanH, 0, spanH, 0);
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public void HideDropDown()
        {
            queryForm?.Hide();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Keeps the pressed look while the form is visible; queryForm_VisibleChanged calls
            // this again when the form shows or hides.
            if (queryForm != null && queryForm.Visible == true)
            {
                paintmodel = Model.press;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (QueryForm != null)
            {
                int x = 0;
                // Right alignment lines up the form's right edge with the button's: with Width 80
                // and a 400-wide form, x is -320.
                if (QueryFormShowAlignment == LeftRightAlignment.Right)
                {
                    x = Width - QueryForm.Width;
                }

                // The form's top sits seperateSpan, 10 pixels, below the button's bottom,
                // converted to screen coordinates because the form is a separate top-level window.
                Point point = PointToScreen(new Point(x, Height + seperateSpan));
                QueryForm.Location = point;
                QueryForm.ShowIcon = false;
                queryForm.ShowInTaskbar = false;
                // Shows the form modelessly, so code keeps running and the form is hidden later by
                // deactivation or HideDropDown.
                QueryForm.Show();
            }
        }

        /// <summary>
        /// 绘制右侧图标
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //绘制右侧下拉图片
            if (ShowIcon)
            {
                Image img = paintmodel == Model.enter || paintmodel == Model.press
                    ? ElriVo.Properties.Resources.下拉_blue
                    : ElriVo.Properties.Resources.下拉框下拉;
                Point p = new Point(Width - img.Width - Padding.Right,
                    (Height - img.Height) / 2);
                e.Graphics.DrawImageUnscaled(img, p);
                img.Dispose();
            }
        }

        private void queryForm_VisibleChanged(object sender, EventArgs e)
        {
            OnMouseLeave(new EventArgs());
        }

        private void queryForm_Deactivate(object sender, EventArgs e)
        {
            // A form with KeepAlive set stays open when focus moves elsewhere, and it must be
            // hidden through HideDropDown or by the form itself.
            if (QueryForm != null && !QueryForm.KeepAlive)
            {
                QueryForm.Hide();
            }
        }
    }
}
