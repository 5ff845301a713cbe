/*
 * Configures an inherited button as an outlined style: blue border and blue text, a white
 * background at rest and on hover, and a light blue fill when entered or pressed. When disabled,
 * it shows grey text and a pale border. The colours come from hex strings via
 * ColorTranslator.FromHtml. The constructor also sets a 12-pixel font, an 80 by 36 size and a
 * 10-pixel left margin.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ElriVo.MimeVik.Buttons
{
    /// <summary>
    /// 浏览器按钮样式2
    /// </summary>
    public class BGButtonSecond : BGButton
    {
        public BGButtonSecond()
        {
            this.ShowBorder = true;//边框设定为true
            this.BorderColor = ColorTranslator.FromHtml("#2d86f4");//边框颜色

            this.HoverBackColor = Color.White;//鼠标悬停背景色
            this.HoverForeColor = ColorTranslator.FromHtml("#2d86f4");//鼠标悬停字体颜色

            this.EnterBackColor = ColorTranslator.FromHtml("#e5f1ff");//按钮按下背景色
            this.EnterForeColor = ColorTranslator.FromHtml("#2d86f4");//按钮按下字体颜色
            this.EnterBorderColor = ColorTranslator.FromHtml("#2d86f4");//按钮按下边框颜色

            this.PressBackColor = ColorTranslator.FromHtml("#e5f1ff");//鼠标松开时背景色
            this.PressForeColor = ColorTranslator.FromHtml("#2d86f4");//鼠标松开时前景色
            this.PressBorderColor = ColorTranslator.FromHtml("#2d86f4");//鼠标松开时边框颜色

            this.DisabledBackColor = Color.White;//按钮不可用时背景色
            this.DisabledForeColor = ColorTranslator.FromHtml("#999999");//按钮不可用时字体颜色
            this.DisabledBorderColor = ColorTranslator.FromHtml("#d8dee6");//按钮不可用时边框颜色

            this.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            base.Size = new Size(80, 36);
            base.Margin = new Padding(10, 0, 0, 0);
        }
    }
}
