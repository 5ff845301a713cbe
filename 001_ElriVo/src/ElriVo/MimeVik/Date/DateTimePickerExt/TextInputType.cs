/*
 * Input restriction modes, each a distinct power of two from 1 to 64. Each DescriptionAttribute
 * holds a display label that can be read through reflection.
 */
using System.ComponentModel;

namespace ElriVo.MimeVik.Date.DateTimePickerExt
{
    public enum TextInputType
    {
        [Description("不控制输入")]
        NotControl = 1,
        [Description("任意数字")]
        Number = 2,
        [Description("非负数")]
        UnsignNumber = 4,
        [Description("正数")]
        PositiveNumber = 8,
        [Description("整数")]
        Integer = 16,
        [Description("非负整数")]
        PositiveInteger = 32,
        [Description("正则验证")]
        Regex = 64
    }
}
