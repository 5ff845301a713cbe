using FiscalTax.Infrastructure;
using System;
using System.Runtime.CompilerServices;

namespace FiscalTax.Application.DTO
{
	/// <summary>
	/// One catalogued app or app entry. The flag fields are ints rather than bools, holding the
	/// values each summary lists, and LEVEL runs 0 to 6. CURVERSION and MINVERSION are strings, so
	/// compare them as versions: ordinal order puts "1.10" before "1.9". LASTTIME is a long while
	/// CREATETIME is a DateTime, so the two cannot be compared directly.
	/// </summary>
	public class AppDto
	{
        /// <summary>
        /// ID is separate from CODE. Going by its summary, PID holds the parent's CODE, not its ID.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
		/// 应用类型(0-应用，1-应用入口)
		/// </summary>
        public int APPTYPE { get; set; }
        /// <summary>
        /// 应用分类(0-菜单，1-公共应用，2-公共分组，3-tab菜单)
        /// </summary>
        public int TYPE { get; set; }
        
        /// <summary>
		/// 应用者编码
		/// </summary>
        public string CODE { get; set; }
        
        /// <summary>
		/// 应用名称
		/// </summary>
        public string NAME { get; set; }
        
        /// <summary>
		/// 应用全程
		/// </summary>
        public string FULLNAME { get; set; }
        
        /// <summary>
		/// 上级应用者编码
		/// </summary>
        public string PID { get; set; }
        
        /// <summary>
		/// 应用程序
		/// </summary>
        public string OPENPATH { get; set; }

        public string OPENKEY { get; set; }
        /// <summary>
        /// 主程序
        /// </summary>
        public string OPENPROGRAM { get; set; }

        public string ICON { get; set; }
        
        /// <summary>
		/// 是否显示(0-不显示，1-显示) 
		/// </summary>
        public int ISVISIBLE { get; set; }
        
        /// <summary>
		/// 是否能访问控制面板
		/// </summary>
        public int ISCONTROL { get; set; }
        
        /// <summary>
		/// 级别(0:所有用户,1:学生,2:社会人士,3:所有用户带激活,4:学生带激活,5:社会人士带激活,6:所有独立用户)
		/// </summary>
        public int LEVEL { get; set; }
        
        /// <summary>
		/// 当前版本
		/// </summary>
        public string CURVERSION { get; set; }

        /// <summary>
        /// 最小版本
        /// </summary>
        public string MINVERSION { get; set; }

        /// <summary>
        /// 下载地址
        /// </summary>
        public string DOWNLOADURL { get; set; }

        /// <summary>
        /// 是否自动升级（0-否，1-是）
        /// </summary>
        public int AUTOUPGRADE { get; set; }
        
        /// <summary>
		/// 是否已作废
		/// </summary>
        public int ISDELETED { get; set; }
        
        /// <summary>
		/// 创建时间
		/// </summary>
        public DateTime CREATETIME { get; set; }
        
        /// <summary>
		/// 最后修改时间
		/// </summary>
        public long LASTTIME { get; set; }
        
        /// <summary>
		/// 排序
		/// </summary>
        public int CORDER { get; set; }
        
        /// <summary>
		/// 应用内容
		/// </summary>
        public string CONTENT { get; set; }

        /// <summary>
        /// 是否设置为常用（0-否，1-是）
        /// </summary>
        public int ISCOMMON { get; set; }

        /// <summary>
        /// 能否删除（0-否，1-是）
        /// </summary>
        public int EDITABLE { get; set; }

        /// <summary>
        /// 应用类型名称
        /// </summary>
        public string APPTYPENAME { get; set; }
    }
}
