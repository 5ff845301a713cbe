/*
 * DPI kinds for GetDpiForMonitor; MDT_DEFAULT aliases MDT_EFFECTIVE_DPI, value 0.
 */
namespace NetDimension.Windows.Imports
{
    public enum MonitorDpiType
    {
        MDT_EFFECTIVE_DPI = 0,
        MDT_ANGULAR_DPI = 1,
        MDT_RAW_DPI = 2,
        MDT_DEFAULT = MDT_EFFECTIVE_DPI
    }
}
