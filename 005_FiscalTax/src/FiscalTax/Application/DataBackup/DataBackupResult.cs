using System.ComponentModel;

namespace FiscalTax.Application.DataBackup
{
    /// <summary>
    /// 数据备份结果枚举
    /// </summary>
    public enum DataBackupResult
    {
        /// <summary>
        /// 未读取到数据
        /// </summary>
        [Description("未读取到数据")]
        NODATA = 0,

        /// <summary>
        /// 备份失败
        /// </summary>
        [Description("备份失败")]
        FAIL = 1,

        /// <summary>
        /// 备份成功
        /// </summary>
        [Description("备份成功")]
        SUCCESS = 2,

        空数据 = NODATA,
        失败 = FAIL,
        成功 = SUCCESS,
        NoError = SUCCESS
    }

    /// <summary>
    /// 数据备份类型（DATA_BACKUP.TYPE）
    /// </summary>
    public enum DataBackupType
    {
        客户编码备份 = 1,
        商品编码备份 = 2
    }
}
