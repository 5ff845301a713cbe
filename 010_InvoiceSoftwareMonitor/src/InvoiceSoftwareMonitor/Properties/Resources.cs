using System.Drawing;

namespace InvoiceSoftwareMonitor.Properties
{
    /// <summary> 嵌入的图片资源 </summary>
    internal static class Resources
    {
        internal static Image promptBg
        {
            get { return Image.FromStream(typeof(Resources).Assembly.GetManifestResourceStream("InvoiceSoftwareMonitor.Properties.promptBg.png")); }
        }
    }
}
