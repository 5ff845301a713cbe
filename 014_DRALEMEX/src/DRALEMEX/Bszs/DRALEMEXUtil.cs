using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace DRALEMEX.Bszs
{
    public static class DRALEMEXUtil
    {
        /// <summary> 金额按两位小数四舍五入后以给定格式输出 </summary>
        public static string To2String(this decimal value, string format)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero).ToString(format);
        }

        /// <summary> “本年/上年”合写时的前一段：其中的“/”换成“_”，使第一个“/”即为分隔 </summary>
        public static string Trans_(string value)
        {
            return value?.Replace("/", "_");
        }
    }

    /// <summary> 页面上的金额文本：空或不能解析的记为 0，输出保留两位小数 </summary>
    public static class NumberUtils
    {
        public static decimal Parse(string value)
        {
            decimal result;
            decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result);
            return result;
        }

        public static string Format(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }
    }

    public static class XmlUtility<T>
    {
        /// <summary> 以键为元素名、值为元素内容写成 XML，根元素为 root </summary>
        public static string ToXml(Dictionary<string, object> data)
        {
            return new XElement("root", data.Select(p => new XElement(p.Key, p.Value))).ToString();
        }
    }

    public static class TypeHelper
    {
        /// <summary> 把数据库或文本中的值转为属性的类型（可空类型按其基础类型，空值为 null） </summary>
        public static object ConvertType(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string s && s.Length == 0 && target != typeof(string)))
                return null;
            return target.IsEnum ? Enum.Parse(target, value.ToString()) : Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
