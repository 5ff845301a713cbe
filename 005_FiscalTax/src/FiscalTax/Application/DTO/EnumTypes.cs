using System.ComponentModel;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 纳税人类型
    /// </summary>
    public enum CUSTYPE
    {
        /// <summary>
        /// 未知
        /// </summary>
        [Description("未知")]
        NONE = 0,
        UNKOWN = NONE,

        /// <summary>
        /// 一般纳税人
        /// </summary>
        [Description("一般纳税人")]
        YBNSR = 1,

        /// <summary>
        /// 小规模
        /// </summary>
        [Description("小规模")]
        XGM = 2,

        /// <summary>
        /// 个体工商
        /// </summary>
        [Description("个体工商")]
        GTGSH = 3,

        /// <summary>
        /// 个人独资企业
        /// </summary>
        [Description("个人独资企业")]
        GRDZQY = 4
    }

    /// <summary>
    /// 优惠类型
    /// </summary>
    public enum DISCTYPE
    {
        /// <summary>
        /// 未知
        /// </summary>
        [Description("未知")]
        NONE = 0,

        /// <summary>
        /// 核心优惠
        /// </summary>
        [Description("核心优惠")]
        HX = 1,

        /// <summary>
        /// 辅助优惠
        /// </summary>
        [Description("辅助优惠")]
        BW = 2,

        /// <summary>
        /// 危化企业
        /// </summary>
        [Description("危化企业")]
        WP = 3,

        /// <summary>
        /// 物流企业
        /// </summary>
        [Description("物流企业")]
        UK = 4,

        UNKNOW = NONE,
        [Description("金税盘")]
        金税盘 = HX,
        JINSHUI = HX,
        [Description("税控盘")]
        税控盘 = BW,
        JIN = BW,
        [Description("无盘")]
        WU = 5,
        WBHXDZFP = 6
    }

    /// <summary>
    /// 查询计算周期
    /// </summary>
    public enum PERIODTYPE
    {
        /// <summary>
        /// NONE is the zero value, so an unset or default PERIODTYPE reads as neither month nor
        /// quarter; it carries no Description, unlike the other members of these enums.
        /// </summary>
        NONE = 0,
        /// <summary>
        /// 月份
        /// </summary>
        [Description("月份")]
        MONTH = 1,

        /// <summary>
        /// 季度
        /// </summary>
        [Description("季度")]
        QUARTER = 2
    }
}
