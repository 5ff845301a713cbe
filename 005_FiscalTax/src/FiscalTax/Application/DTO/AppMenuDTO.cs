/*
 * Data-transfer shapes for app menus grouped by category, area lookup results, agent and backup
 * settings, and a third-party service-unit query. AppTypeDto holds a list of AppMenuDto, and each
 * AppMenuDto can nest more AppMenuDto items through children, so a menu forms a tree of any depth.
 * AreaAgentInfo and CusServiceInfoRequest each carry a protected signkey: the first overrides a
 * base member, and the second declares it virtual. Apart from the read-only timestamp, the types
 * are plain get/set property bags with no validation.
 */
using System;
using System.Collections.Generic;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// App应用中的菜单数据
    /// </summary>
    public class AppMenuDto
    {
        /// <summary>
        /// 菜单的标识ID
        /// </summary>
        public String id { get; set; }
        /// <summary>
        /// 菜单的名称
        /// </summary>
        public String name { get; set; }
        /// <summary>
        /// 菜单的图标
        /// </summary>
        public String icon { get; set; }
        /// <summary>
        /// 菜单的编码(与菜单内容绑定)
        /// </summary>
        public String code { get; set; }
        /// <summary>
        /// View视图标题
        /// </summary>
        public String title { get; set; }
        /// <summary>
        /// 是否可编辑
        /// </summary>
        public int editable { get; set; }
        /// <summary>
        /// 子视图对象集合
        /// </summary>
        public List<AppMenuDto> children { get; set; }
    }


    /// <summary>
    /// App应用中的菜单分类
    /// </summary>
    public class AppTypeDto
    {
        /// <summary>
        /// 分类唯一ID
        /// </summary>
        public String id { get; set; }
        /// <summary>
        /// 分类名称
        /// </summary>
        public String name { get; set; }
        /// <summary>
        /// 菜单数据集合
        /// </summary>
        public List<AppMenuDto> list { get; set; }
    }

    /// <summary>
    /// Area lookup result that pairs a code and msg with the list of districts; Areas stays null
    /// unless it is assigned.
    /// </summary>
    public class AreaInfoModel
    {
        public string code { get; set; }

        public string msg { get; set; }
        public List<AreaInfoDetail> Areas { get; set; }
    }


    public class AreaInfoDetail
    {
        /// <summary>
        /// The district code is a long, unlike the string codes used elsewhere in these types.
        /// </summary>
        public long DistrictCode { get; set; }

        public string DistrictName { get; set; }
    }

    /// <summary>
    /// Because signkey below uses override, TBaseParameter must declare signkey as virtual or
    /// abstract, and this value replaces the base one.
    /// </summary>
    public class AreaAgentInfo: TBaseParameter
    {
        public string province { get; set; }

        public string city { get; set; }
        public string area { get; set; }

        /// <summary>
        /// Being protected, only this type and its subclasses can read the key, and the getter
        /// always returns the same literal.
        /// </summary>
        protected override string signkey
        {
            get { return "YOUR_SIGN_KEY"; }
        }
    }

    public class AgentInfo
    {
        public string id { get; set; }

        public string name { get; set; }
    }

    /// <summary>
    /// BackupType and AutoBackup are strings rather than enums or bools, so callers must compare
    /// raw text.
    /// </summary>
    public class BackupConfigDto
    {
        public string BackupType { get; set; }

        public string AutoBackup { get; set; }

        public List<BackupConfigDetailDto> Details { get; set; }
    }

    public class BackupConfigDetailDto
    {
        public string ComId { get; set; }

        public string CusName { get; set; }

        public string Taxno { get; set; }

        /// <summary>
        /// 备份对象是否已被删除
        /// </summary>
        public bool IsDeleted {get;set;}
    }

    /// <summary>
    /// Does not derive from TBaseParameter and declares its own signkey instead.
    /// </summary>
    public class CusServiceInfoRequest
    {
        /// <summary>
        /// 第三方服务单位名称
        /// </summary>
        public String ServiceUnit { get; set; }

        /// <summary>
        /// 所属省份名称
        /// </summary>
        public String Province { get; set; }

        /// <summary>
        /// 所属城市名称
        /// </summary>
        public String City { get; set; }

        /// <summary>
        /// 所属区县名称
        /// </summary>
        public String District { get; set; }

        /// <summary>
        /// Backing field for timestamp. With no setter on that property, only this class or a
        /// subclass can assign it, and it reads 0 until then.
        /// </summary>
        protected Int64 _timestamp;
        protected String _signature;

        /// <summary>
        /// Unlike timestamp, lasttime has a public setter.
        /// </summary>
        public long lasttime { get; set; }

        public String appcode { get; set; }

        /// <summary>
        /// 请求时间戳毫秒
        /// </summary>
        public Int64 timestamp
        {
            get { return _timestamp; }
        }

        /// <summary>
        /// 请求参数签名key
        /// </summary>
        protected virtual String signkey
        {
            // Virtual, so a subclass can supply a different key; here it returns a fixed literal.
            get { return "YOUR_SIGN_KEY"; }
        }
    }
}
