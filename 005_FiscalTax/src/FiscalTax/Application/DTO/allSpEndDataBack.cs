using System;
using System.Collections.Generic;

namespace FiscalTax.Application.DTO
{
    /// <summary>  
    /// 模型
    /// </summary> 
    public class allSpEndDataBack
    {
        /// <summary>  
        /// 获取/设置 合计
        /// </summary>  
        public int total { get; set; }

        /// <summary>  
        /// 获取/设置 行
        /// </summary>  
        public List<endDataBackDetail> rows { get; set; }
    }

    /// <summary>  
    /// 返回模型中的 行
    /// </summary>  
    public class endDataBackDetail
    {
        /// <summary>  
        /// 获取/设置 纳税人识别号
        /// </summary>  
        public string taxcode { get; set; }

        /// <summary>  
        /// 获取/设置 客户简称
        /// </summary>  
        public string customer_name { get; set; }

        /// <summary>  
        /// 获取/设置 客户分类
        /// </summary>  
        public string customer_type { get; set; }

        /// <summary>  
        /// 获取 客户分类中文名称
        /// </summary>  
        public string custype_name { get { return customerConfig.Getintoname(int.Parse(customer_type)); } }

        /// <summary>  
        /// 获取/设置 服务类型编码
        /// </summary>  
        public string setmealid { get; set; }

        /// <summary>  
        /// 获取/设置 服务类型名称
        /// </summary>  
        public string setmealname { get; set; }

        /// <summary>  
        /// 获取/设置 费用总额
        /// </summary>  
        public decimal total_fee { get; set; }

        /// <summary>  
        /// 获取/设置 服务开始日期
        /// </summary>  
        public DateTime starttime { get; set; }

        /// <summary>  
        /// 获取/设置 服务结束日期
        /// </summary>  
        public DateTime endtime { get; set; }

        /// <summary>  
        /// 获取/设置 套餐年限
        /// </summary>  
        public decimal setmealyear { get; set; }

        /// <summary>  
        /// 获取 到期日 服务到期日期
        /// </summary>  
        public string endData { get { return endtime.ToString("yyyy-MM-dd"); } }
    }
}
