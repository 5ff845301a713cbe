/*
 * The values 1, 2 and 4 are distinct powers of two, though no Flags attribute is declared.
 */
using System;

namespace ElriVo.MimeVik.Date.DateTimePickerExt
{
    public enum DateTimePickerType
    {
        DateTime = 1,
        Date = 2,
        Time = 4,
    }
}
