/*
 * An extension method that builds a closed rounded-rectangle path from four corner arcs, clockwise
 * from top-left; AddArc joins consecutive arcs with straight edges.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ElriVo.Base
{
    public static class GraphicHelper
    {
        public static GraphicsPath GetRoundedRect(this Rectangle rectangle, Int32 radius)
        {
            GraphicsPath path = new GraphicsPath();
            // radius is each arc's bounding width and height, which makes it the corner diameter:
            // radius 10 curves each corner with radius 5.
            path.AddArc(rectangle.X, rectangle.Y, radius, radius, 180, 90);
            path.AddArc(rectangle.X + rectangle.Width - radius, rectangle.Y, radius, radius, 270, 90);
            path.AddArc(rectangle.X + rectangle.Width - radius, rectangle.Y + rectangle.Height - radius, radius, radius, 0, 90);
            path.AddArc(rectangle.X, rectangle.Y + rectangle.Height - radius, radius, radius, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
