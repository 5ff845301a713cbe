/*
 * Year 0, YearMonth 1, YearMonthDay 2: each higher value adds one date part.
 */
namespace ElriVo.MimeVik.Date
{
    public enum DateDisplayTypes
    {
        Year = 0,
        YearMonth = 1,
        YearMonthDay = 2,
    }
}
