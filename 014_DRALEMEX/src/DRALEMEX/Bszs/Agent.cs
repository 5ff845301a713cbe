/*
 * Report data models inherit from BaseModel. It looks up properties by name through reflection. It
 * exports properties tagged with XmlElement as dictionaries or XML. It copies values to and from
 * page-control objects whose properties carry HtmlTagName. It adds or subtracts cell amounts
 * truncated to two decimals. ToDictionary is the common source: ToString and both Fill methods
 * read from it, while GetFromAgentChannelObj writes back through property names. Subclasses supply
 * GetParamAreaData and may override the indexer and the dictionary exports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 验错结果
    /// </summary>
    public class CheckInvalidModel
    {
        /// <summary>
        /// 是否存在增值税申报
        /// </summary>
        public int IsDecalreZzs { get; set; }
        /// <summary>
        /// 是否存在附加税申报
        /// </summary>
        public int IsDeclareFjs { get; set; }

        /// <summary>
        /// 申报类型
        /// </summary>
        public DeclareNature DeclareType { get; set; }

        /// <summary>
        /// 预缴信息-预缴金额
        /// </summary>
        public decimal PresetAmount { get; set; }

        /// <summary>
        /// 总段纸质发票份数
        /// </summary>
        public decimal TotalAmount { get; set; }


        /// <summary>
        /// 是否存在专用发票领用
        /// </summary>
        public int IsExistSpeInvoice { get; set; }
    }

    /// <summary>
    /// 验错附加税结果
    /// </summary>
    public class CheckInvalidFjsModel
    {
        /// <summary>
        /// 实际缴纳增值税
        /// </summary>
        public decimal ZzsTaxAmount { get; set; }
        /// <summary>
        /// 申报类型
        /// </summary>
        public DeclareNature DeclareType { get; set; }
    }

    /// <summary>
    /// Base for report models. Only public properties carrying XmlElementAttribute take part in the
    /// dictionary and XML exports, keyed by that attribute's ElementName.
    /// </summary>
    public class BaseModel : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Name lookup is exact and case-sensitive over public properties. An unknown name makes
        /// SingleOrDefault yield null, so GetValue or SetValue then throws NullReferenceException.
        /// Two public properties with the same name, such as one hidden with new, make
        /// SingleOrDefault throw InvalidOperationException.
        /// </summary>
        public virtual object this[string propertyName]
        {
            get
            {
                return GetType().GetProperties().SingleOrDefault(item => item.Name == propertyName).GetValue(this, null);
            }
            set
            {
                GetType().GetProperties().SingleOrDefault(s => s.Name == propertyName).SetValue(this, value, null);
            }
        }



        /// <summary>
        /// The XML is built from the element-name dictionary, not from the property names.
        /// </summary>
        public override string ToString()
        {
            return XmlUtility<object>.ToXml(ToDictionary());
        }

        /// <summary>
        /// Only the first XmlElementAttribute of each property is used. If two properties share an
        /// ElementName, the one reflected later overwrites the earlier entry, and reflection order
        /// is not guaranteed.
        /// </summary>
        public virtual Dictionary<string, object> ToDictionary()
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            System.Reflection.PropertyInfo[] properties = GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo item in properties)
            {
                object[] attrs = item.GetCustomAttributes(typeof(XmlElementAttribute), false);
                if (attrs.Length > 0)
                {
                    XmlElementAttribute attr = (XmlElementAttribute)attrs[0];
                    data[attr.ElementName] = (object)item.GetValue(this, null);
                }
            }

            return data;
        }

        /// <summary>
        /// 与远程服务器数据交换时，调用的就是下面这个字典
        /// </summary>
        /// <returns>包含NodeId和NodeValue的字典，可以进行Json序列化或者XML序列化</returns>
        public virtual Dictionary<string, object> ToYhsDictionary()
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            System.Reflection.PropertyInfo[] properties = GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo item in properties)
            {
                object[] attrs = item.GetCustomAttributes(typeof(XmlElementAttribute), false);
                if (attrs.Length > 0)
                {
                    XmlElementAttribute attr = (XmlElementAttribute)attrs[0];
                    // Each entry wraps the value with its own key, so a serializer sees objects
                    // holding NodeValue and NodeId rather than bare values.
                    data[attr.ElementName] = new { NodeValue = item.GetValue(this, null), NodeId = attr.ElementName };
                }
            }
            return data;
        }

        /// <summary>
        /// Fills the target object's HtmlTagName properties with wrappers for column col. An empty
        /// extractNames means every such property. The source dictionary is keyed by XmlElement
        /// names, so a target property gets a value only when its name equals one of those element
        /// names. Any exception, including a missing key, is written to Debug output and that
        /// property is skipped.
        /// </summary>
        public void FillAgentChannelObj(object targetObj, int col, params string[] extractNames)
        {
            var srcDic = this.ToDictionary();
            foreach(var p in targetObj.GetType().GetProperties())
            {
                if (!(extractNames.Contains(p.Name) || extractNames.Length == 0))
                    continue;
                object[] attrs = p.GetCustomAttributes(typeof(HtmlTagNameAttribute), false);
                if(attrs.Length > 0)
                {
                    try
                    {
                        HtmlTagNameAttribute attr = (HtmlTagNameAttribute)attrs[0];
                        p.SetValue(targetObj, attr.getControlWrapper(col, srcDic[p.Name]), null);
                    }
                    catch(Exception e)
                    {
                        System.Diagnostics.Debug.WriteLine(string.Format("ModelName: {0}, FieldName: {1} Error: {2}", GetType().Name, p.Name, e.ToString()));
                    }
                    
                }
                  
            }
        }

        /// <summary>
        /// Works like FillAgentChannelObj but addresses a row. It has no try/catch, so a missing
        /// key or a conversion error stops the loop and reaches the caller.
        /// </summary>
        public void FillAgentChannelObjByRow(object targetObj, int row, params string[] extractNames)
        {
            var srcDic = this.ToDictionary();
            foreach (var p in targetObj.GetType().GetProperties())
            {
                if (!(extractNames.Contains(p.Name) || extractNames.Length == 0))
                    continue;
                object[] attrs = p.GetCustomAttributes(typeof(HtmlTagNameAttribute), false);
                if (attrs.Length > 0)
                {
                    HtmlTagNameAttribute attr = (HtmlTagNameAttribute)attrs[0];
                    p.SetValue(targetObj, attr.getControlWrapperByRow(row, srcDic[p.Name]), null);
                }

            }
        }

        /// <summary>
        /// Copies in the opposite direction. It reads each HtmlTagName property of srcObj, converts
        /// it with getVal for column col, and writes it to this model's property of the same name.
        /// The match is by property name, not element name, and a name this model lacks makes
        /// GetProperty return null and the call throw.
        /// </summary>
        public void GetFromAgentChannelObj(object srcObj, int col, params string[] extractNames)
        {
            foreach(var s in srcObj.GetType().GetProperties())
            {
                if (!(extractNames.Contains(s.Name) || extractNames.Length == 0))
                    continue;

                object[] attrs = s.GetCustomAttributes(typeof(HtmlTagNameAttribute), false);
                if (attrs.Length == 0)
                    continue;

                HtmlTagNameAttribute attr = (HtmlTagNameAttribute)attrs[0];
                var val = attr.getVal(col, s.GetValue(srcObj, null));
                

                GetType().GetProperty(s.Name).SetValue(this, val, null);
            }
        }


        /// <summary>
        /// MemberwiseClone gives a shallow copy, so reference-typed properties stay shared between
        /// original and clone.
        /// </summary>
        public BaseModel Clone()
        {
            return (BaseModel)this.MemberwiseClone();
        }

        /// <summary>
        /// Subclasses that support parameter data must override this; the base version always
        /// throws.
        /// </summary>
        public virtual BaseModel GetParamAreaData(params object[] paramLst)
        {
            throw new Exception("该方法未被实现");
        }
        #region 定义四则运算方法
        /// <summary>
        /// 相加
        /// </summary>
        /// <param name="cellValues"></param>
        /// <returns></returns>
        protected string JoinCells(params string[] cellValues)
        {
            decimal netValue = 0;
            decimal temp = 0;
            foreach (var value in cellValues)
            {
                // A string that fails to parse leaves temp at 0, so it adds nothing to the sum.
                decimal.TryParse(value, out temp);
                temp = temp * 100;
                // Truncates toward zero to two decimals, because decimal % keeps the dividend's
                // sign. For example, "12.349" gives 1234.9, minus 0.9, then 12.34. "-1.239" gives
                // -123.9, minus -0.9, then -1.23. No arguments yield "0.00".
                temp = (temp - temp % 1) / 100;
                netValue = netValue + temp;

            }
            return Convert.ToDecimal(netValue).ToString("F2");
        }

        /// <summary>
        /// 相加
        /// </summary>
        /// <param name="vals"></param>
        /// <returns></returns>
        protected string SumValues(params decimal[] vals)
        {
            decimal netValue = 0;
            decimal temp = 0;
            foreach (var value in vals)
            {
                // The same two-decimal truncation as JoinCells, applied to each decimal before
                // summing.
                temp = value * 100;
                temp = (temp - temp % 1) / 100;
                netValue = netValue + temp;

            }
            return Convert.ToDecimal(netValue).ToString("F2");
        }
        /// <summary>
        /// 相减
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        protected string Subtract(string a, string b)
        {
            decimal netValue = 0;
            decimal decimalA = 0, decimalB = 0;
            decimal.TryParse(a, out decimalA);
            decimal.TryParse(b, out decimalB);
            decimalA = decimalA * 100;
            decimalB = decimalB * 100;
            decimalA = (decimalA - decimalA % 1) / 100;
            decimalB = (decimalB - decimalB % 1) / 100;
            // Each operand is truncated before subtracting, which can differ from truncating the
            // exact difference. For example, "10.005" minus "3.019" becomes 10.00 minus 3.01,
            // giving "6.99", while the exact 6.986 would truncate to 6.98. Unparsable input counts
            // as 0.
            netValue = decimalA - decimalB;


            return Convert.ToDecimal(netValue).ToString("F2");
        }

        #endregion
    }
}
