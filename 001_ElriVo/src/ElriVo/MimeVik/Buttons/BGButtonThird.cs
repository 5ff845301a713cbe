/*
 * Configures an inherited button with a light grey border and dark grey text on white, at rest and
 * on hover. When entered or pressed, the text and border switch to blue while the background stays
 * white, and the disabled state uses grey text with a pale border. It uses the same 12-pixel font,
 * 80 by 36 size and 10-pixel left margin as the second style.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ElriVo.MimeVik.Buttons
{
    /// <summary>
    /// 浏览器按钮样式3
    /// </summary>
    public class BGButtonThird : BGButton
    {
        public BGButtonThird()
        {
            this.ShowBorder = true;
            this.BorderColor = ColorTranslator.FromHtml("#d9d9d9");
            this.HoverBackColor = Color.White;
            this.HoverForeColor = ColorTranslator.FromHtml("#404040");

            this.EnterBackColor = Color.White;
            this.EnterForeColor = ColorTranslator.FromHtml("#2d86f4");
            this.EnterBorderColor = ColorTranslator.FromHtml("#2d86f4");

            this.PressBackColor = Color.White;
            this.PressForeColor = ColorTranslator.FromHtml("#2d86f4");
            this.PressBorderColor = ColorTranslator.FromHtml("#2d86f4");

            this.DisabledBackColor = Color.White;
            this.DisabledForeColor = ColorTranslator.FromHtml("#999999");
            this.DisabledBorderColor = ColorTranslator.FromHtml("#d8dee6");

            this.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            base.Size = new Size(80, 36);
            base.Margin = new Padding(10, 0, 0, 0);
        }
    }
}
