/*
 * The repair window's images (Resources.resx; blank placeholders).
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Fiscal.Repair.Properties
{
    internal static class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager => resourceMan ?? (resourceMan = new ResourceManager("Fiscal.Repair.Properties.Resources", typeof(Resources).Assembly));

        internal static Bitmap button_yjxf => (Bitmap)ResourceManager.GetObject("button_yjxf", resourceCulture);
        internal static Bitmap 一键修复 => (Bitmap)ResourceManager.GetObject("一键修复", resourceCulture);
        internal static Bitmap 一键修复_默认 => (Bitmap)ResourceManager.GetObject("一键修复_默认", resourceCulture);
        internal static Bitmap 一键修复bg_n => (Bitmap)ResourceManager.GetObject("一键修复bg_n", resourceCulture);
        internal static Bitmap 全选框 => (Bitmap)ResourceManager.GetObject("全选框", resourceCulture);
        internal static Bitmap 关闭按钮 => (Bitmap)ResourceManager.GetObject("关闭按钮", resourceCulture);
        internal static Bitmap 刷新 => (Bitmap)ResourceManager.GetObject("刷新", resourceCulture);
        internal static Bitmap 选中复选框 => (Bitmap)ResourceManager.GetObject("选中复选框", resourceCulture);
    }
}
