namespace DRALEMEX.Bszs
{
	/// <summary>
	/// 企业所得税年度纳税申报表(A类)-2014年修订版
	/// </summary>
	[DspIndex(1)]
	public class CompanyTaxA201010 : BaseModel
	{
		/// <summary>
		/// 附表一_第1行_期初未弥补亏损余额_可结转以后年度弥补的亏损额
		/// </summary>
		public string Line1Third { get; set; }

		/// <summary>
		/// 附表一_第2行_期初未弥补亏损余额_其中：分立转出的亏损额
		/// </summary>
		public string Line2Third { get; set; }

		/// <summary>
		/// 附表一_第3行_期初未弥补亏损余额_可结转以后年度弥补的亏损额合计
		/// </summary>
		public string Line3Third { get; set; }

		/// <summary>
		/// 附表一_第4_1行_纳税调整后所得_境内所得
		/// </summary>
		public string Line41Third { get; set; }

		public string Line4Third { get; set; }

		/// <summary>
		/// 附表一_第5行_允许弥补的以前年度亏损额_本年度
		/// </summary>
		public string Line5Third { get; set; }

		/// <summary>
		/// 附表一_第6行_减：弥补亏损_弥补境内亏损
		/// </summary>
		public string Line6Third { get; set; }

		/// <summary>
		/// 附表一_第7行_境外所得额（填写特别纳税调整应税所得）
		/// </summary>
		public string Line7Third { get; set; }

		/// <summary>
		/// 附表一_第8行_减：弥补亏损_弥补境外亏损
		/// </summary>
		public string Line8Third { get; set; }

		/// <summary>
		/// 附表一_第9行_减：免税所得_免税所得合计
		/// </summary>
		public string Line9Third { get; set; }

		/// <summary>
		/// 附表一_第9行_减：免税所得_其中：四项免税
		/// </summary>
		public string Line10Third { get; set; }

		/// <summary>
		/// 附表一_第10行_减：减计收入_减计收入
		/// </summary>
		public string Line11Third { get; set; }

		/// <summary>
		/// 附表一_第11行_减：减、免税项目所得_减、免税项目所得合计
		/// </summary>
		public string Line12Third { get; set; }

		/// <summary>
		/// 附表一_第11行_减：减、免税项目所得_其中：四项优惠
		/// </summary>
		public string Line13Third { get; set; }

		/// <summary>
		/// 附表一_第12行_加：境外应税所得抵减境内亏损
		/// </summary>
		public string Line14Third { get; set; }

		/// <summary>
		/// 附表一_第13_4行_抵扣应纳税所得额_抵扣应纳税所得额合计
		/// </summary>
		public string Line15Third { get; set; }

		/// <summary>
		/// 附表一_第13_4行_抵扣应纳税所得额_其中：境内所得
		/// </summary>
		public string Line16Third { get; set; }

		/// <summary>
		/// 附表一_第14行_纳税调整后所得_纳税调整后所得
		/// </summary>
		public string Line17Third { get; set; }

		/// <summary>
		/// 附表一_第15行_所得减免_小型微利企业
		/// </summary>
		public string Line18Third { get; set; }

		/// <summary>
		/// 附表一_第15行_所得减免_高新技术企业
		/// </summary>
		public string Line19Third { get; set; }

		/// <summary>
		/// 附表一_第15行_所得减免_经济特区和上海浦东新区新设立的高新技术企业
		/// </summary>
		public string Line20Third { get; set; }

		/// <summary>
		/// 附表一_第15行_所得减免_五、其他专项优惠
		/// </summary>
		public string Line21Third { get; set; }

		/// <summary>
		/// 附表一_第16行_减：弥补以前年度亏损_弥补以前年度亏损合计
		/// </summary>
		public string Line22Third { get; set; }

		/// <summary>
		/// 附表一_第16行_减：弥补以前年度亏损_其中：使用境内 所得弥补
		/// </summary>
		public string Line23Third { get; set; }

		/// <summary>
		/// 附表一_第17行_减：抵免所得额_抵免所得额合计
		/// </summary>
		public string Line24Third { get; set; }

		/// <summary>
		/// 附表一_第17行_减：抵免所得额_其中：境内所得抵免
		/// </summary>
		public string Line25Third { get; set; }

		/// <summary>
		/// 附表一_第18行_应纳税所得额_境内所得
		/// </summary>
		public string Line26Third { get; set; }

		/// <summary>
		/// 附表一_第18行_应纳税所得额_境外所得
		/// </summary>
		public string Line27Third { get; set; }

		/// <summary>
		/// 附表一_第19行_税率_税率
		/// </summary>
		public string Line28Third { get; set; }

		/// <summary>
		/// 附表一_第20行_应纳所得税额_境内所得
		/// </summary>
		public string Line29Third { get; set; }

		/// <summary>
		/// 附表一_第20行_应纳所得税额_境外所得
		/// </summary>
		public string Line30Third { get; set; }

		/// <summary>
		/// 附表一_第21行_减免所得税额_小型微利企业
		/// </summary>
		public string Line31Third { get; set; }

		/// <summary>
		/// 附表一_第21行_减免所得税额_国家需要重点扶持的高新技 术企业
		/// </summary>
		public string Line32Third { get; set; }

		/// <summary>
		/// 附表一_第21行_减免所得税额_经济特区和上海浦东新区新 设高新技术企业
		/// </summary>
		public string Line33Third { get; set; }

		/// <summary>
		/// 附表一_第21行_减免所得税额_七、其他专项优惠
		/// </summary>
		public string Line34Third { get; set; }

		/// <summary>
		/// 附表一_第22行_应纳税额_境内所得
		/// </summary>
		public string Line35Third { get; set; }

		/// <summary>
		/// 附表一_第22行_应纳税额_境外所得
		/// </summary>
		public string Line36Third { get; set; }

		/// <summary>
		/// 附表一_第23行_软件、集成电路企业优惠政策
		/// </summary>
		public string Line37Third { get; set; }

		/// <summary>
		/// 附表一_第24行_抵免所得额抵免_境外所得抵免企业所得税
		/// </summary>
		public string Line38Third { get; set; }

		/// <summary>
		/// 附表一_第25行_实际应纳所得税额
		/// </summary>
		public string Line39Third { get; set; }

		/// <summary>
		/// 附表一_第26行_本年累计实际已缴纳的所得税额_
		/// </summary>
		public string Line40Third { get; set; }

		/// <summary>
		/// 附表一_第28行_总机构在华机构分摊比例
		/// </summary>
		public string Line42Third { get; set; }
	}

	public class CompanyTaxGetUrlDataA201010 : BaseModel
	{
		public string activity { get; set; }

		public string reportname { get; set; }
	}

	public class CompanyTaxPostUrlDataA201010 : BaseModel
	{
		public string activity { get; set; }

		public string reportname { get; set; }

		public string rowNum { get; set; }
	}
}
