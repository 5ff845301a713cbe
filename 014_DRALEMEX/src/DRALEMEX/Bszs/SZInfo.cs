using System.Web;
using System.Windows.Forms;
using HtmlAgilityPack;

namespace DRALEMEX.Bszs {
	/// <summary>
	/// 深圳税务相关信息
	/// </summary>
	public class SZInfo{
		/// <summary>
		/// 深圳财务报表
		/// </summary>
		public const string SZ_CWBB = "SZ_CWBB";
		/// <summary>
		/// 深圳财务报表零申报
		/// </summary>
		public const string SZ_CWBB_NB = "SZ_CWBB_NB";
		/// <summary>
		/// 深圳 增值税小规模纳税人
		/// </summary>
		public const string SZ_ZZS_XGM = "SZ_ZZS_XGM";
		/// <summary>
		/// 深圳 增值税一般纳税人
		/// </summary>
		public const string SZ_ZZS_YBNSR = "SZ_ZZS_YBNSR";
		/// <summary>
		/// 深圳 附加税
		/// </summary>
		public const string SZ_FJS = "SZ_FJS";
		/// <summary>
		/// 深圳企业所得税 A类
		/// </summary>
		public const string SZ_QYSDS_A = "SZ_QYSDS_A";
		/// <summary>
		/// 深圳企业所得税 B类
		/// </summary>
		public const string SZ_QYSDS_B = "SZ_QYSDS_B";

	}
}
