using FiscalTax.Framework;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
 

namespace FiscalTax.Application
{
    /// <summary>
    /// 通用数据返回值
    /// </summary>
    public class ReturnType<T>
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool success { get; set; } = true;


        public T obj { get; set; }
    }
}
