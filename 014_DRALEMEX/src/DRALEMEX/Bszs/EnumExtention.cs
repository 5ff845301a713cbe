/*
 * Gives enum values a display text: the DescriptionAttribute text when present, otherwise the
 * member name.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace DRALEMEX.Bszs
{
    internal static class EnumExtention
    {
        /// <summary>
        /// userMode is never read.
        /// </summary>
        public static string ToString(this Enum e, bool userMode)
        {
            var fieldInfo = e.GetType().GetField(e.ToString());
            var desArrs = (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if(desArrs.Length > 0)
                return desArrs[0].Description;
            return e.ToString();
        }
    }
}
