/*
 * Window shapes for ShadowForm, built with GDI+ so that they work without gdi32.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ElriVo.RawFlatForm.BGShadowForm
{
    internal static class Win32
    {
        /// <summary>
        /// The region that Region.FromHrgn takes in; it stays alive until the next call.
        /// </summary>
        private static Region lastRegion;

        /// <summary>
        /// 圆角矩形区域 (x1, y1)-(x2, y2)，圆角椭圆宽 w、高 h
        /// </summary>
        public static IntPtr CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddArc(x1, y1, w, h, 180, 90);
            path.AddArc(x2 - w, y1, w, h, 270, 90);
            path.AddArc(x2 - w, y2 - h, w, h, 0, 90);
            path.AddArc(x1, y2 - h, w, h, 90, 90);
            path.CloseFigure();
            lastRegion = new Region(path);
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                return lastRegion.GetHrgn(g);
            }
        }
    }
}
