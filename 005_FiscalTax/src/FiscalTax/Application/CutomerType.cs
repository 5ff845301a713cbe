/*
 * Defines three customer kinds valued 1 to 3, each with a Description label.
 */
using System.ComponentModel;

namespace FiscalTax.Application
{
    public enum CutomerType
    {
        [Description("一般纳税人")]
        NSR = 1,
        [Description("小规模纳税人")]
        XGM = 2,
        [Description("个体工商")]
        GSH = 3

    }
}
