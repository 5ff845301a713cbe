/*
 * The module's images (Resources.resx; blank placeholders).
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace SaleInvoiceComparison.Properties
{
    internal static class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager => resourceMan ?? (resourceMan = new ResourceManager("SaleInvoiceComparison.Properties.Resources", typeof(Resources).Assembly));

        internal static Bitmap headerBg => (Bitmap)ResourceManager.GetObject("headerBg", resourceCulture);
        internal static Bitmap ignoreBtn => (Bitmap)ResourceManager.GetObject("ignoreBtn", resourceCulture);
        internal static Bitmap 销项发票查询 => (Bitmap)ResourceManager.GetObject("销项发票查询", resourceCulture);
        internal static Bitmap 销项发票明细查询 => (Bitmap)ResourceManager.GetObject("销项发票明细查询", resourceCulture);
        internal static Bitmap 最小化 => (Bitmap)ResourceManager.GetObject("最小化", resourceCulture);
        internal static Bitmap 最小化_hover => (Bitmap)ResourceManager.GetObject("最小化_hover", resourceCulture);
    }
}
