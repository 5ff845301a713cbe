/*
 * String-only models for one report form, each deriving from BaseModel. CompanyTaxPostDataA201030
 * holds one value per form cell, and CompanyTaxA201030 extends it with a single property tagged
 * with the HtmlTagName attribute. Two further classes hold request parameters. Their names link
 * them to GET and POST URLs, and both carry activity and reportname.
 */
namespace DRALEMEX.Bszs
{
	/// <summary>
	/// PostData
	/// </summary>
	[DspIndex(4)]
	public class CompanyTaxPostDataA201030 : BaseModel
	{
		
		/// <summary>
		/// Cells are named FormCell{n}_{m}, with n running from 1 to 34. Every cell ends in _3,
		/// except that 33 and 34 also have a _1 variant. Cells 29 and 30 are declared after 34, so
		/// the declaration order differs from the numeric order.
		/// </summary>
		public string FormCell1_3
		{
		
			get;
			set;
		}
		
		public string FormCell2_3
		{
		
			get;
			set;
		}
		
		public string FormCell3_3
		{
		
			get;
			set;
		}
		
		public string FormCell4_3
		{
		
			get;
			set;
		}
		
		public string FormCell5_3
		{
		
			get;
			set;
		}
		
		public string FormCell6_3
		{
		
			get;
			set;
		}
		
		public string FormCell7_3
		{
		
			get;
			set;
		}
		
		public string FormCell8_3
		{
		
			get;
			set;
		}
		
		public string FormCell9_3
		{
		
			get;
			set;
		}
		
		public string FormCell10_3
		{
		
			get;
			set;
		}
		
		public string FormCell11_3
		{
		
			get;
			set;
		}
		
		public string FormCell12_3
		{
		
			get;
			set;
		}
		
		public string FormCell13_3
		{
		
			get;
			set;
		}
		
		public string FormCell14_3
		{
		
			get;
			set;
		}
		
		public string FormCell15_3
		{
		
			get;
			set;
		}
		
		public string FormCell16_3
		{
		
			get;
			set;
		}
		
		public string FormCell17_3
		{
		
			get;
			set;
		}
		
		public string FormCell18_3
		{
		
			get;
			set;
		}
		
		public string FormCell19_3
		{
		
			get;
			set;
		}
		
		public string FormCell20_3
		{
		
			get;
			set;
		}
		
		public string FormCell21_3
		{
		
			get;
			set;
		}
		
		public string FormCell22_3
		{
		
			get;
			set;
		}
		
		public string FormCell23_3
		{
		
			get;
			set;
		}
		
		public string FormCell24_3
		{
		
			get;
			set;
		}
		
		public string FormCell25_3
		{
		
			get;
			set;
		}
		
		public string FormCell26_3
		{
		
			get;
			set;
		}
		
		public string FormCell27_3
		{
		
			get;
			set;
		}
		
		public string FormCell28_3
		{
		
			get;
			set;
		}
		
		/// <summary>
		/// Numbering skips from 28 to 31 here, because cells 29 and 30 appear at the end of the
		/// class.
		/// </summary>
		public string FormCell31_3
		{
		
			get;
			set;
		}
		
		public string FormCell32_3
		{
		
			get;
			set;
		}
		
		public string FormCell33_1
		{
		
			get;
			set;
		}
		
		public string FormCell33_3
		{
		
			get;
			set;
		}
		
		public string FormCell34_1
		{
		
			get;
			set;
		}
		
		public string FormCell34_3
		{
		
			get;
			set;
		}
		
		public string FormCell29_3
		{
		
			get;
			set;
		}
		
		public string FormCell30_3
		{
		
			get;
			set;
		}
	}
	/// <summary>
	/// CompanyTaxLoadData
	/// </summary>
	[DspIndex(4)]
	public class CompanyTaxA201030 : CompanyTaxPostDataA201030
	{		
		/// <summary>
		/// The attribute marks this property as an input element. It is the only tagged member
		/// across these classes, and the name also appears on CompanyTaxPostUrlDataA201030.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string MainBusinessRevenueInput
		{
			get;
			set;
		}
		/// <summary>
		/// GetPostData
		/// </summary>
		public CompanyTaxPostDataA201030 GetPostData()
		{
            return null;
		}
		
	}
	
    /// <summary>
    /// GetUrl数据
    /// </summary>
    public class CompanyTaxGetUrlDataA201030 : BaseModel
    {
        /// <summary>
        /// 方法
        /// </summary>
        public string activity { get; set; }
        /// <summary>
        /// 报表编号
        /// </summary>
        public string reportname { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// 事件类型
        /// </summary>
        public string TargetType { get; set; }
    }
    /// <summary>
    /// Shares activity and reportname with the GET parameters, but swaps Version and TargetType for
    /// TaxCategory, ReliefRate and MainBusinessRevenueInput.
    /// </summary>
    public class CompanyTaxPostUrlDataA201030 : BaseModel
    {
        
		
		public string activity { get; set; }
		
		public string reportname { get; set; }
		
		public string TaxCategory { get; set; }
		
		public string ReliefRate { get; set; }
		
		/// <summary>
		/// Has the same name as the input-tagged property on CompanyTaxA201030, but it carries no
		/// attribute here.
		/// </summary>
		public string MainBusinessRevenueInput { get; set; }
    }
}
