/*
 * Shapes shared by the controls' painting.
 */
using ElriVo.Base;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ElriVo.Common
{
    public static class ControlCommom
    {
        /// <summary>
        /// 圆角矩形路径，radius 为圆角半径
        /// </summary>
        public static GraphicsPath TransformCircular(Rectangle rect, int radius)
        {
            return rect.GetRoundedRect(radius * 2);
        }
    }
}
