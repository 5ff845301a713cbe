/*
 * Fallback choices for MonitorFromWindow; MONITOR_DEFAULTTOPRIMARY aliases MONITORINFOF_PRIMARY,
 * so both are 1.
 */
namespace NetDimension.Windows.Imports
{
    public enum MonitorFromWindowFlags : uint
    {
        MONITOR_DEFAULTTONULL = 0x0,
        MONITORINFOF_PRIMARY = 0x1,
        MONITOR_DEFAULTTONEAREST = 0x00000002,
        MONITOR_DEFAULTTOPRIMARY = MONITORINFOF_PRIMARY
    }
}
