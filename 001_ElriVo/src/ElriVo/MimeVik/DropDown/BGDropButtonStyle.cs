/*
 * Holds the text, an optional icon with its side and size, and background and text colors for
 * normal, entered and selected states of a drop button; it has no behavior of its own.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ElriVo.Properties;
namespace ElriVo.MimeVik.DropDown
{
    public class BGDropButtonStyle
    {
        public string ButtonValue { get; set; }
    
        public Image ButtonIcon { get; set; }

        public LeftRightAlignment IconAlignment { get; set; }
    
        /// <summary>
        /// The three background colors share one default, as do the three text colors.
        /// </summary>
        public Size IconSize { get; set; } = new Size(13, 13);

        public Color ItemBackColor{ get; set; }= ColorTranslator.FromHtml("#ffedc5");

        public Color ItemEnterColor { get; set; } = ColorTranslator.FromHtml("#ffedc5");

        public Color ItemSelectionColor { get; set; } = ColorTranslator.FromHtml("#ffedc5");

        public Color ItemForeColor { get; set; } = ColorTranslator.FromHtml("#404040");

        public Color ItemEnterForeColor { get; set; } = ColorTranslator.FromHtml("#404040");

        public Color ItemSelectionForeColor { get; set; } = ColorTranslator.FromHtml("#404040");

    }
}
