using System.Collections.Generic;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 客户端发起在线缴费业务
    /// </summary>
    public class OnlinePayDto : DataContent
    {

        /// <summary>
        /// 客户端id(定义好告诉别个)
        /// </summary>
        public string payfrom {
            get {
                // This property is getter only, with no backing field. Each read returns
                // Systems.PayFrom as it is at that moment, so callers cannot set it and
                // Newtonsoft.Json skips any payfrom value when deserializing.
                return Systems.PayFrom;
            }
        }

        /// <summary>
        /// 缴费金额
        /// </summary>
        public string paymoney { get; set; }

        /// <summary>
        /// 收款人名称
        /// </summary>
        public string payman { get; set; }
        /// <summary>
        /// 客户端程序使用人的手机号
        /// </summary>
        public string payphone { get; set; }
        /// <summary>
        /// 客户端程序使用人的邮箱
        /// </summary>
        public string paymail { get; set; }

        /// <summary>
        /// 数据明细
        /// </summary>
        public List<payDetail> data { get; set; }
    }

    /// <summary>
    /// 同一个企业
    /// </summary>
    public class payDetail
    {
        /// <summary>
        /// 应收企业税号
        /// </summary>
        public string taxcode { get; set; }

        /// <summary>
        /// 应收企业名称
        /// </summary>
        public string custname { get; set; }
        /// <summary>
        /// 单个企业缴费金额
        /// </summary>
        public string paymoney { get; set; }
    }
}
