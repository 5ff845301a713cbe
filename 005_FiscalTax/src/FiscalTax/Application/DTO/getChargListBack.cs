using System;
using System.Collections.Generic;

namespace FiscalTax.Application.DTO
{
    /// <summary>  
    /// 模型
    /// </summary> 
    public class getChargListBack
    {
        /// <summary>  
        /// 获取/设置 合计
        /// </summary>  
        public int total { get; set; }

        /// <summary>  
        /// 获取/设置 行
        /// </summary>  
        public List<getChargListBackDetail> rows { get; set; }
    }

    /// <summary>  
    /// 返回模型中的 行
    /// </summary>  
    public class getChargListBackDetail
    {
        /// <summary>  
        /// 获取/设置 纳税人识别号
        /// </summary>  
        public string tax_number { get; set; }

        /// <summary>  
        /// 获取/设置 客户简称
        /// </summary>  
        public string customer_name { get; set; }

        /// <summary>  
        /// 获取/设置 创建时间
        /// </summary>  
        public DateTime create_date_time { get; set; }

        /// <summary>  
        /// 获取/设置 外部订单号
        /// </summary>  
        public string out_trade_no { get; set; }

        /// <summary>  
        /// 获取/设置 服务类型编码
        /// </summary>  
        public string setmealid { get; set; }

        /// <summary>  
        /// 获取/设置 服务类型名称
        /// </summary>  
        public string setmealname { get; set; }

        /// <summary>  
        /// 获取/设置 服务结束日期
        /// </summary>  
        public DateTime endtime { get; set; }

        /// <summary>  
        /// 获取/设置 服务开始日期
        /// </summary>  
        public DateTime starttime { get; set; }

        /// <summary>  
        /// 获取/设置 用户分类
        /// </summary>  
        public int customer_type { get; set; }

        /// <summary>  
        /// 获取/设置 费用总额
        /// </summary>  
        public string total_fee { get; set; }

        /// <summary>  
        /// 获取/设置 发票种类
        /// </summary>  
        public string fpzl { get; set; }

        /// <summary>  
        /// 获取/设置 购方客户银行
        /// </summary>  
        public string gfkhyh { get; set; }

        /// <summary>  
        /// 获取/设置 购方银账号
        /// </summary>  
        public string gfyhzh { get; set; }

        /// <summary>  
        /// 获取/设置 购方开票地址
        /// </summary>  
        public string gfkpdz { get; set; }

        /// <summary>  
        /// 获取/设置 购方开票电话
        /// </summary>  
        public string gfkpdh { get; set; }

        /// <summary>  
        /// 获取/设置 购方联系人
        /// </summary>  
        public string gflxr { get; set; }

        /// <summary>  
        /// 获取/设置 联系电话
        /// </summary>  
        public string lxdh { get; set; }

        /// <summary>  
        /// 获取/设置 邮寄地址
        /// </summary>  
        public string yjdz { get; set; }

        /// <summary>  
        /// 获取/设置 开票状态
        /// </summary>  
        public int kpzt { get; set; }

        /// <summary>  
        /// 获取/设置 主键
        /// </summary>  
        public string id { get; set; }
    }
}
