/*
 * The images the controls draw (Resources.resx; blank placeholders).
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ElriVo.Properties
{
    internal static class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager => resourceMan ?? (resourceMan = new ResourceManager("ElriVo.Properties.Resources", typeof(Resources).Assembly));

        internal static Bitmap delete_hover => (Bitmap)ResourceManager.GetObject("delete_hover", resourceCulture);
        internal static Bitmap delete_normal => (Bitmap)ResourceManager.GetObject("delete_normal", resourceCulture);
        internal static Bitmap first => (Bitmap)ResourceManager.GetObject("first", resourceCulture);
        internal static Bitmap first_disable => (Bitmap)ResourceManager.GetObject("first_disable", resourceCulture);
        internal static Bitmap last => (Bitmap)ResourceManager.GetObject("last", resourceCulture);
        internal static Bitmap last_disable => (Bitmap)ResourceManager.GetObject("last_disable", resourceCulture);
        internal static Bitmap next => (Bitmap)ResourceManager.GetObject("next", resourceCulture);
        internal static Bitmap next_disable => (Bitmap)ResourceManager.GetObject("next_disable", resourceCulture);
        internal static Bitmap prev => (Bitmap)ResourceManager.GetObject("prev", resourceCulture);
        internal static Bitmap prev_disable => (Bitmap)ResourceManager.GetObject("prev_disable", resourceCulture);
        internal static Bitmap 下拉_blue => (Bitmap)ResourceManager.GetObject("下拉_blue", resourceCulture);
        internal static Bitmap 下拉框下拉 => (Bitmap)ResourceManager.GetObject("下拉框下拉", resourceCulture);
        internal static Bitmap 出生日期_下拉 => (Bitmap)ResourceManager.GetObject("出生日期_下拉", resourceCulture);
        internal static Bitmap 单选框_禁用 => (Bitmap)ResourceManager.GetObject("单选框_禁用", resourceCulture);
        internal static Bitmap 单选框_选中 => (Bitmap)ResourceManager.GetObject("单选框_选中", resourceCulture);
        internal static Bitmap 单选框_默认 => (Bitmap)ResourceManager.GetObject("单选框_默认", resourceCulture);
        internal static Bitmap 复选框_默认 => (Bitmap)ResourceManager.GetObject("复选框_默认", resourceCulture);
        internal static Bitmap 复选框_默认深色 => (Bitmap)ResourceManager.GetObject("复选框_默认深色", resourceCulture);
        internal static Bitmap 复选框禁用 => (Bitmap)ResourceManager.GetObject("复选框禁用", resourceCulture);
        internal static Bitmap 复选框选中 => (Bitmap)ResourceManager.GetObject("复选框选中", resourceCulture);
        internal static Bitmap 日历 => (Bitmap)ResourceManager.GetObject("日历", resourceCulture);
        internal static Bitmap 选择树_展开 => (Bitmap)ResourceManager.GetObject("选择树_展开", resourceCulture);
        internal static Bitmap 选择树_收起 => (Bitmap)ResourceManager.GetObject("选择树_收起", resourceCulture);
        internal static Bitmap 选择树子集_展开 => (Bitmap)ResourceManager.GetObject("选择树子集_展开", resourceCulture);
        internal static Bitmap 选择树子集_收起 => (Bitmap)ResourceManager.GetObject("选择树子集_收起", resourceCulture);
        internal static Bitmap 选择树选中_展开 => (Bitmap)ResourceManager.GetObject("选择树选中_展开", resourceCulture);
        internal static Bitmap 选择树选中_收起 => (Bitmap)ResourceManager.GetObject("选择树选中_收起", resourceCulture);
        internal static Bitmap 默认收起 => (Bitmap)ResourceManager.GetObject("默认收起", resourceCulture);
    }
}
