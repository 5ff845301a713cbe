/*
 * A bordered button that stays pressed while checked. It either toggles on each press or, when
 * LikeRadio is set, acts as one of a group of mutually exclusive siblings. The Checked setter is
 * the single place where state, paint model, sibling unchecking, the change event and repaint all
 * happen, so the mouse handling only sets Checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Buttons
{
    /// <summary>
    /// 自定义复选按钮
    /// </summary>
    public class BGCheckedButton : BGButton
    {
        public event EventHandler CheckedChanged;
        private bool isChecked = false;
        /// <summary>
        /// 选中状态
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                Boolean oldValue = isChecked;
                isChecked = value;
                if (isChecked)
                {
                    // Checking a radio-like button unchecks every other radio-like BGCheckedButton
                    // with the same parent; each of those setter calls passes false, so the loop
                    // goes no further.
                    if (LikeRadio&&this.Parent!= null)
                    {
                        foreach (Control item in this.Parent.Controls)
                        {
                            if (item is BGCheckedButton && (!this.Equals(item)) && (item as BGCheckedButton).LikeRadio)
                            {
                                (item as BGCheckedButton).Checked = false;
                            }
                        }
                    }
                }

                paintmodel = isChecked ? Model.press : Model.hover;
                // Assigning the current value still repaints but raises CheckedChanged only on a
                // real change, so unchecking siblings that are already unchecked fires nothing.
                if (isChecked != oldValue)
                {
                    CheckedChanged?.Invoke(this, new EventArgs());
                }
                Invalidate();
            }
        }
        /// <summary>
        /// 类单选按钮
        /// </summary>
        public Boolean LikeRadio 
        { get;
            set; }

        public BGCheckedButton()
        {
            ShowBorder = true;
            BorderColor = ColorTranslator.FromHtml("#d9d9d9");
            HoverBackColor = Color.White;
            HoverForeColor = ColorTranslator.FromHtml("#404040");
            EnterBackColor = ColorTranslator.FromHtml("#e5f1ff");
            EnterForeColor = ColorTranslator.FromHtml("#2d86f4");
            EnterBorderColor = ColorTranslator.FromHtml("#2d86f4");
            PressBackColor = ColorTranslator.FromHtml("#e5f1ff");
            PressForeColor = ColorTranslator.FromHtml("#2d86f4");
            PressBorderColor = ColorTranslator.FromHtml("#2d86f4");
            DisabledBackColor = Color.White;
            DisabledForeColor = ColorTranslator.FromHtml("#999999");
            DisabledBorderColor = ColorTranslator.FromHtml("#d8dee6");
            Font = new Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, 134);
            Size = new System.Drawing.Size(80, 36);
            Margin = new Padding(10, 0, 0, 0);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            // A radio-like button only ever checks on press; pressing it again leaves it checked,
            // and it becomes unchecked only when a sibling is checked or code sets Checked.
            if (LikeRadio)
            {
                Checked = true;
            }
            else
            {
                Checked = !Checked;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // After the base handling, sets the paint model again from Checked so a checked button
            // keeps its pressed look when the pointer leaves.
            if (Checked)
            {
                paintmodel = Model.press;
            }
            else
            {
                paintmodel = Model.hover;
            }
        }
    }
}
