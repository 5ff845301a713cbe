/*
 * These attributes mark report model classes and properties: a display index on a class, an
 * element input type on a property, and a property's table row and column. Each one only stores
 * its constructor argument. Other code reads them by reflection, as BaseModel does with
 * HtmlTagNameAttribute when copying values between models and page-control objects.
 */
using System;
using System.Windows.Forms;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// Allowed on classes only; holds an integer display position.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DspIndexAttribute : System.Attribute
    {
        public DspIndexAttribute(int dspIndex)
        {
            this.DspIndex = dspIndex;
        }
        public int DspIndex { get; set; }
    }

    /// <summary>
    /// 标注字段输入类型
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class HtmlTagNameAttribute : System.Attribute
    {
        public HtmlTagNameAttribute(ElementTypeEnum typeEnum)
        {
            this.TypeEnum = typeEnum;
        }
        public ElementTypeEnum TypeEnum { get; set; }

        /// <summary> 交给页面控件第 col 列的文本：值按列排成列表时取其第 col 项 </summary>
        public object getControlWrapper(int col, object value)
        {
            return Pick(col, value)?.ToString();
        }

        /// <summary> 交给页面控件第 row 行的文本：值按行排成列表时取其第 row 项 </summary>
        public object getControlWrapperByRow(int row, object value)
        {
            return Pick(row, value)?.ToString();
        }

        /// <summary> 从页面控件取回第 col 列的值 </summary>
        public object getVal(int col, object value)
        {
            return Pick(col, value);
        }

        private static object Pick(int index, object value)
        {
            return value is System.Collections.IList list ? list[index] : value;
        }
    }



    /// <summary>
    /// 标注字段所在行
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class TableRowAttribute : System.Attribute
    {
        public TableRowAttribute(int row)
        {
            this.Row = row;
        }
        public int Row { get; set; }
    }

    /// <summary>
    /// 标注字段所在列
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class TableColumnAttribute : System.Attribute
    {
        public TableColumnAttribute(int column)
        {
            this.Column = column;
        }
        public int Column { get; set; }
    }

}
