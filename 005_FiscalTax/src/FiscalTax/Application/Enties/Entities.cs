using System;
using SqlSugar;

namespace FiscalTax.Application.Enties
{
    /// <summary> 应用目录：主页列出的应用及其打开方式 (TYPE 1-8) </summary>
    [SugarTable("APP_BASEINFO")]
    public class APP_BASEINFO
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
        public int APPTYPE { get; set; }
        public int TYPE { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public string FULLNAME { get; set; }
        public string PID { get; set; }
        public string OPENPATH { get; set; }
        public string OPENKEY { get; set; }
        public string OPENPROGRAM { get; set; }
        public string ICON { get; set; }
        public int ISVISIBLE { get; set; }
        public int ISCONTROL { get; set; }
        public int LEVEL { get; set; }
        public string CURVERSION { get; set; }
        public string MINVERSION { get; set; }
        public string DOWNLOADURL { get; set; }
        public int AUTOUPGRADE { get; set; }
        public int ISDELETED { get; set; }
        public DateTime CREATETIME { get; set; }
        public long LASTTIME { get; set; }
        public int CORDER { get; set; }
        public string CONTENT { get; set; }
        public int ISCOMMON { get; set; }
        public int EDITABLE { get; set; }
        public string TAXNO { get; set; }
        public string APPTYPENAME { get; set; }

        /// <summary> 下载时的名称：应用类型（插件为 "101"）、应用名、下载地址（AppDownload 所用的名字） </summary>
        [SugarColumn(IsIgnore = true)]
        public string APP_TYPE { get { return TYPE == 2 ? "101" : TYPE.ToString(); } }
        [SugarColumn(IsIgnore = true)]
        public string APP_NAME { get { return NAME; } }
        [SugarColumn(IsIgnore = true)]
        public string APP_PATH { get { return DOWNLOADURL; } }
    }

    /// <summary> 已安装应用的版本 </summary>
    [SugarTable("APP_SETUP")]
    public class APP_SETUP
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string APPID { get; set; }
        public string VERSION { get; set; }
        public string SETUPPATH { get; set; }
        public DateTime UPDATETIME { get; set; }
    }

    /// <summary> 客户所在地区 </summary>
    [SugarTable("APP_AREA")]
    public class APP_AREA
    {
        [SugarColumn(IsPrimaryKey = true)]
        public long CITYID { get; set; }
        public string QYMC { get; set; }
    }

    /// <summary> 客户/商品编码备份记录 </summary>
    [SugarTable("DATA_BACKUP")]
    public class DATA_BACKUP
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
        public int TYPE { get; set; }
        public string MACHINENO { get; set; }
        public string TAXNO { get; set; }
        public int EXTNO { get; set; }
        public string MEMO { get; set; }
        public DateTime CREATETIME { get; set; }
    }

    /// <summary> 政策公告 </summary>
    [SugarTable("PLATFORM_POLICYSTATE")]
    public class PLATFORM_POLICYSTATE
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int ID { get; set; }
        public string SID { get; set; }
        public string HEAD { get; set; }
        public string SUBHEAD { get; set; }
        public string BGTIME { get; set; }
        public string NOTICETYPE { get; set; }
        public string STICK { get; set; }
        public DateTime UPDATETIME { get; set; }
    }

    /// <summary> 基础套餐包含的应用 </summary>
    [SugarTable("PLATFORM_BASICPLAN")]
    public class PLATFORM_BASICPLAN
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int ID { get; set; }
        public string APPID { get; set; }
    }

    /// <summary> 平台用户 </summary>
    [SugarTable("PLATFORM_USER")]
    public class PLATFORM_USER
    {
        [SugarColumn(IsPrimaryKey = true)]
        public long PRI_ID { get; set; }
        public string PHONE { get; set; }
    }

    /// <summary> 客户端配置参数 </summary>
    [SugarTable("PLATFORM_BASECONFIG")]
    public class PLATFORM_BASECONFIG
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string PARAMCODE { get; set; }
        public string PARAMVALUE { get; set; }
    }

    /// <summary> 行政区划与税务机关 </summary>
    [SugarTable("PlATFORM_ALLAREA")]
    public class PlATFORM_ALLAREA
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
        public int QHDJ { get; set; }
        public string QHDM { get; set; }
        public string QHMC { get; set; }
        public string QHZT { get; set; }
        public string SWJGDM { get; set; }
        public string SWJGMC { get; set; }
        public string SJID { get; set; }
        public long LASTTIME { get; set; }
    }

    [SugarTable("APP_ACCESSTOKEN")]
    public class APP_ACCESSTOKEN
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("APP_AREAIMG")]
    public class APP_AREAIMG
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("APP_CONFIG")]
    public class APP_CONFIG
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("APP_DOWNLOAD")]
    public class APP_DOWNLOAD
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("APP_GLOBAL_PARAM")]
    public class APP_GLOBAL_PARAM
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("APP_USEGUIDEMAP")]
    public class APP_USEGUIDEMAP
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("APP_USING")]
    public class APP_USING
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("MESSAGE_COLLECT")]
    public class MESSAGE_COLLECT
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("MESSAGE_READ")]
    public class MESSAGE_READ
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("PLATFORM_AREA")]
    public class PLATFORM_AREA
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("PLATFORM_BACKUPRECORD")]
    public class PLATFORM_BACKUPRECORD
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("PLATFORM_BASEINFO")]
    public class PLATFORM_BASEINFO
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("PLATFORM_CHECKCONFIG")]
    public class PLATFORM_CHECKCONFIG
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("PLATFORM_CUSSERVICE")]
    public class PLATFORM_CUSSERVICE
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("PLATFORM_LATESTCOURSE")]
    public class PLATFORM_LATESTCOURSE
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("PLATFORM_LOTTERYCLICK")]
    public class PLATFORM_LOTTERYCLICK
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("PLATFORM_PAYMENTRECORD")]
    public class PLATFORM_PAYMENTRECORD
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("PLATFORM_QHCODENAME")]
    public class PLATFORM_QHCODENAME
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("PLATFORM_RATECHECK")]
    public class PLATFORM_RATECHECK
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("PLATFORM_VIPPLAN")]
    public class PLATFORM_VIPPLAN
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("ZHBS_APP_BASEINFO")]
    public class ZHBS_APP_BASEINFO
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("ZHBS_APP_DOWNLOAD")]
    public class ZHBS_APP_DOWNLOAD
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("ZHBS_APP_SETUP")]
    public class ZHBS_APP_SETUP
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }

    [SugarTable("REPAIR_CONTENT")]
    public class REPAIR_CONTENT
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string ID { get; set; }
    }
}
