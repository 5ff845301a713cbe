
namespace FiscalTax.Application.DTO
{
    /// <summary>  
    /// 模型
    /// </summary> 
    public class getChargListSend : DataContent
    {
        /// <summary>  
        /// 获取/设置 用户编码
        /// </summary>  
        public string uid { get; set; }

        /// <summary>  
        /// 获取/设置 纳税人识别号
        /// </summary>  
        public string taxcode { get; set; }

        /// <summary>  
        /// 获取/设置 页数
        /// </summary>  
        public string page { get; set; }

        /// <summary>  
        /// 获取/设置 条数
        /// </summary>  
        public string limit { get; set; }
    }
}
