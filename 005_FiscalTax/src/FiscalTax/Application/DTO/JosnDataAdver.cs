namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 外部取广告数据源
    /// </summary>
    public class JosnDataAdver
    {
        /// <summary>
        /// 广告名称
        /// </summary>
        public string advname { get; set; }
        /// <summary>
        /// 广告编号
        /// </summary>
        public string advno { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public string img { get; set; }
        /// <summary>
        /// 链接地址
        /// </summary>
        public string linkedurl { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        public string sort { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remarks { get; set; }
        /// <summary>
        /// 广告类型0pc网页
        /// 1APP代码
        /// 2无限置顶
        /// </summary>
        public string ctype { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string title { get; set; }

    }
}
