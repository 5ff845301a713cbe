/*
 * Fields x, y, w and h map in order onto a System.Drawing.Rectangle's x, y, width and height.
 */
using System.Drawing;
namespace FiscalTax.Controls.Miniblink
{
    internal struct wkeRect
    {
        public int x;
        public int y;
        public int w;
        public int h;

        public Rectangle ToRectangle()
        {
            return new Rectangle(x, y, w, h);
        }
    }
}
