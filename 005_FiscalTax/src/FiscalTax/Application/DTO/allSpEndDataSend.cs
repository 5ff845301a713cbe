
namespace FiscalTax.Application.DTO
{
    /// <summary>  
    /// 发送有效期查询 获取所有用户的有效期
    /// </summary>  
    public class allSpEndDataSend : DataContent
    {
        /// <summary>  
        /// 获取/设置 字符串参数  in  动态SQL
        /// </summary>  
        public string taxcode { get; set; }

        /// <summary>  
        /// 获取/设置 字符串参数  in  动态SQL
        /// </summary>  
        public string uid { get; set; }

        /// <summary>  
        /// 获取/设置 页数
        /// </summary>  
        public string page { get; set; }

        /// <summary>  
        /// 获取/设置 条数
        /// </summary>  
        public string limit { get; set; }

        /// <summary>  
        /// 获取/设置 纳税人识别号 模糊查询
        /// </summary>  
        public string q_taxcode { get; set; }

        /// <summary>  
        /// 获取/设置 到期日范围开始日期
        /// </summary>  
        public string q_endtime_begin { get; set; }
        /// <summary>  
        /// 获取/设置 到期日范围结束日期
        /// </summary>  
        public string q_endtime_end { get; set; }
    }
}
