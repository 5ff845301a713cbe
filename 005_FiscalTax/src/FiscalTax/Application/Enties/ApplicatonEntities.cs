using SqlSugar;

namespace FiscalTax.Application.Enties
{
    /// <summary>
    /// 应用中心 客户端自动升级更新历史记录
    /// </summary>
    [SugarTable("PLATFORM_UPGRADEINFO")]
    public class PLATFORM_UPGRADEINFO
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int ID { get; set; }
        /// <summary>
        /// 版本号，上线日期SVN版本
        /// </summary>
        public string VERSION { get; set; }
        /// <summary>
        /// 日志：该版本功能亮点，优化及BUG修复
        /// </summary>
        public string UPGRADELOG { get; set; }
        /// <summary>
        /// 客户端上线时间
        /// </summary>
        public System.DateTime CREATETIME { get; set; }
    }
    /// <summary>
    /// 行政区划代码表
    /// </summary>
    [SugarTable("PLATFORM_XZQH")]
    public class PLATFORM_XZQH
    {
        /// <summary>
        /// 区划代码
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long qhdm { get; set; }
        /// <summary>
        /// 区划名称
        /// </summary>
        public string qhmc { get; set; }
    }
    /// <summary>
    /// 维护应用分类
    /// </summary>
    [SugarTable("REPAIR_APPMARKET")]
    public class REPAIR_APPMARKET
    {
        /// <summary>
        /// ID标识
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
        /// <summary>
        /// 软件分类 pz/dzfp/edu/jdce/sb/bbcx
        /// </summary>
        public string CLASSIFICATION { get; set; }
        /// <summary>
        /// 软件名称
        /// </summary>
        public string NAME { get; set; }
        /// <summary>
        /// 软件编码 APP001
        /// </summary>
        public string CODE { get; set; }
        /// <summary>
        /// 版本
        /// </summary>
        public string VERSION { get; set; }
        /// <summary>
        /// 下载路径
        /// </summary>
        public string DOWNLOADURL { get; set; }
        /// <summary>
        /// 注册表项
        /// </summary>
        public string REGPATH { get; set; }
        /// <summary>
        /// 是否已卸载
        /// </summary>
        public string REGKEY { get; set; }
        /// <summary>
        /// 启动程序
        /// </summary>
        public string STARTAPP { get; set; }
        /// <summary>
        /// 是否卸载
        /// </summary>
        public int? ISDELETE { get; set; }
        /// <summary>
        /// 是否安装
        /// </summary>
        public int? ISINSTALL { get; set; }
        /// <summary>
        /// 显示路径
        /// </summary>
        public string INSTALLPATH { get; set; }
        /// <summary>
        /// 图标文件
        /// </summary>
        public string ICON { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string REMARK { get; set; }
        /// <summary>
        /// 最后无效时间
        /// </summary>
        public long? LASTTIME { get; set; }
    }
    /// <summary>
    /// 备份设置 数据库表
    /// </summary>
    [SugarTable("REPAIR_BACKUP_CONFIG")]
    public class REPAIR_BACKUP_CONFIG
    {
        /// <summary>
        /// ID标识
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
        /// <summary>
        /// 用户ID（operator2用户登录时的ID）
        /// </summary>
        public string USERID { get; set; }
        /// <summary>
        /// 备份类型：0：默认备份不删除源文件，1：默认备份且删除源文件
        /// </summary>
        public int BACKUPTYPE { get; set; }
        /// <summary>
        /// 自动备份提醒：0：表示只提醒一次，1：表示不再提醒，2：表示下次即可提醒
        /// </summary>
        public int AUTOBACKUP { get; set; }
    }
    /// <summary>
    /// 备份设置--根据纳税人进行备份
    /// </summary>
    [SugarTable("REPAIR_BACKUP_CONFIG_DETAIL")]
    public class REPAIR_BACKUP_CONFIG_DETAIL
    {
        /// <summary>
        /// ID标识
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int ID { get; set; }
        /// <summary>
        /// 备份管理ID（关联备份管理主ID）
        /// </summary>
        public string CONFIGID { get; set; }
        /// <summary>
        /// 纳税人ID
        /// </summary>
        public int CUSID { get; set; }
        /// <summary>
        /// 备份纳税人纳税识别号
        /// </summary>
        public string TAXNO { get; set; }
        /// <summary>
        /// 备份纳税人名称
        /// </summary>
        public string CUSNAME { get; set; }
    }
    /// <summary>
    /// 备份恢复信息
    /// </summary>
    [SugarTable("REPAIR_BACKUP_RECORD")]
    public class REPAIR_BACKUP_RECORD
    {
        /// <summary>
        /// ID标识
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int ID { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string USERID { get; set; }
        /// <summary>
        /// 0：未同意,1：已同意
        /// </summary>
        public int AGREENOTICE { get; set; }
        /// <summary>
        /// 最近备份时间
        /// </summary>
        public string LASTBACKUPTIME { get; set; }
        /// <summary>
        /// 最近恢复时间
        /// </summary>
        public string LASTRESTORETIME { get; set; }
    }
}
