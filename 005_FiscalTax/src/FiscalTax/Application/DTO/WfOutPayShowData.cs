namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 显示界面用
    /// </summary>
    public class WfOutPayShowData
    {
        /// <summary>
        /// 企业名称
        /// </summary>
        public string cusName { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string taxNo { get; set; }
        /// <summary>
        /// 企业类型
        /// </summary>
        public string cusType { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string Package { get; set; }
        /// <summary>
        /// 产品编码
        /// </summary>
        public string PackageId { get; set; }
        /// <summary>
        /// 启用日期
        /// </summary>
        public string useData { get; set; }
        /// <summary>
        /// 失效日期
        /// </summary>
        public string overData { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public string amount { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public string price { get; set; }
        /// <summary>
        /// 购买开始日期
        /// </summary>
        public string startData { get; set; }
        /// <summary>
        /// 购买结束日期
        /// </summary>
        public string endData { get; set; }
    }
}
