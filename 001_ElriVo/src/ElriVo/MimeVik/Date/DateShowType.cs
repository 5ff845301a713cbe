/*
 * Day 0, Month 1, Year 2: a larger value means a coarser unit.
 */
namespace ElriVo.MimeVik.Date
{
    public enum DateShowType
    {
        Day = 0,
        Month = 1,
        Year = 2,
    }
}
