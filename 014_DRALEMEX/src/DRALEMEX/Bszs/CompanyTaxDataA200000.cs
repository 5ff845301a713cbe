namespace DRALEMEX.Bszs
{
	/// <summary>
	/// 企业所得税年度纳税申报基础信息表 查询条件
	/// </summary>
	[DspIndex(3)]
	public class CompanyTaxDataA200000 : CompanyTaxPostDataA200000
	{
		/// <summary>
		/// 预缴方式
		/// </summary>
		[HtmlTagName(ElementTypeEnum.radio)]
		public string PaymentMethod { get; set; }

		/// <summary>
		/// 企业类型
		/// </summary>
		[HtmlTagName(ElementTypeEnum.radio)]
		public string EnterpriseType { get; set; }

		/// <summary>
		/// 小型微利企业
		/// </summary>
		[HtmlTagName(ElementTypeEnum.radio)]
		public string SmallLowProfitEnterprise { get; set; }

		/// <summary>
		/// 科技型中小企业
		/// </summary>
		[HtmlTagName(ElementTypeEnum.radio)]
		public string TechnologyEnterprise { get; set; }

		/// <summary>
		/// 高新技术企业
		/// </summary>
		[HtmlTagName(ElementTypeEnum.radio)]
		public string HighTechEnterprise { get; set; }

		/// <summary>
		/// 技术入股递延纳税事项
		/// </summary>
		[HtmlTagName(ElementTypeEnum.radio)]
		public string ResidentTaxpayer { get; set; }

		/// <summary>
		/// 国家限制或禁止行业
		/// </summary>
		[HtmlTagName(ElementTypeEnum.radio)]
		public string RestrictedIndustry { get; set; }

		/// <summary>
		/// 科技型中小企业编号
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Line17Second { get; set; }

		/// <summary>
		/// 高新技术企业证书编号
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Line18Second { get; set; }

		/// <summary>
		/// 技术入股企业名称
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Line19Second { get; set; }

		/// <summary>
		/// 技术入股递延纳税备案编号
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Line19Third { get; set; }

		/// <summary>
		/// 享受优惠的企业所得税政策
		/// </summary>
		[HtmlTagName(ElementTypeEnum.radio)]
		public string TaxableIncome { get; set; }
	}
}
