using System.Collections.Generic;
using Newtonsoft.Json;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// Payment order. The amounts are strings, so the caller must format them to two decimals, for
    /// example 120 as "120.00". paytype is "0" (online) unless set, and Details is sent under the
    /// name data.
    /// </summary>
    public class saveJNPaySend : DataContent
    {
        /// <summary>
        ///网付缴费来源3:智能打印服务平台 5:申报数据采集平台
        /// </summary>
        public string payfrom { get; set; }
        /// <summary>
        /// 缴费总金额(不含税)保留2位小数
        /// </summary>
        public string paymoney { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string payman { get; set; }
        /// <summary>
        /// 联系人手机，可为空
        /// </summary>
        public string payphone { get; set; }
        /// <summary>
        /// 联系人邮箱
        /// </summary>
        public string paymail { get; set; }

        /// <summary>
        ///  缴费方式（0:线上 1:线下）
        /// </summary>
        public string paytype { get; set; } = "0";
        /// <summary>
        /// 推荐码
        /// </summary>
        public string commendcode { get; set; }
        /// <summary>
        /// 缴费数据list<JNPaySendDetail>
        /// </summary>
        [JsonProperty("data")]
        public List<JNPaySendDetail> Details { get; set; }
    }
    /// <summary>
    /// One taxpayer line of the order. custtype is an int, so it is sent as a JSON number while the
    /// other codes are strings. spidold keeps its own name.
    /// </summary>
    public class JNPaySendDetail
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string taxcode { get; set; }
        /// <summary>
        ///纳税人名称
        /// </summary>
        public string custname { get; set; }
        /// <summary>
        /// 缴费金额(不含税)保留2位小数
        /// </summary>
        public string paymoney { get; set; }
        /// <summary>
        /// 新版商品编码
        /// </summary>
        [JsonProperty("spid")]
        public string ProductId { get; set; }
        /// <summary>
        /// 旧版商品编码
        /// </summary>
        public string spidold { get; set; }
        /// <summary>
        /// 智能打印服务平台 传3，申报数据采集平台 传5
        /// </summary>
        [JsonProperty("spmc")]
        public string ProductName { get; set; }
        /// <summary>
        /// 机构类型( 1代理 2企业 3个体)
        /// </summary>
        public int custtype { get; set; }
        /// <summary>
        /// 服务年限
        /// </summary>
        public string spyear { get; set; }
    }
}
