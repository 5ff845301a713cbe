namespace DRALEMEX.Bszs
{
	/// <summary>纳税人类型   一般纳税人-增值税申报表，小规模纳税人-增值税小规模申报表
	/// 
	/// </summary>
	public enum CompanyNature
	{
		/// <summary>小规模纳税人
		/// 
		/// </summary>
		XGM = 0x0,
		/// <summary>一般纳税人
		/// 
		/// </summary>
		YBNSR = 0x1,
		/// <summary>未指定</summary>
		none
	}
	/// <summary>申报周期
	/// 
	/// </summary>
	public enum DeclareNature
	{
		/// <summary>月
		/// 
		/// </summary>
		Month = 0x0,
		/// <summary>季
		/// 
		/// </summary>
		Quarter = 0x1,
		/// <summary>年
		/// 
		/// </summary>
		Year = 0x2,
		/// <summary>电子申报</summary>
		elec,
		/// <summary>首次申报</summary>
		First,
		/// <summary>更正申报（3.0）</summary>
		Correct3_0
	}
	/// <summary>申报执行状态
	/// 
	/// </summary>
	public enum DeclareStaus
	{
		/// <summary>申报暂存状态，该时间节点为点击申报的时间节点，
		/// DeclareStatus切换为INDECLARING状态
		/// 
		/// </summary>
		NOTDECLARED = 0x0,
		/// <summary>因测试失败后，DeclareStatus切换为NOTDECLARD需要重新申报
		/// 
		/// </summary>
		INDECLARING = 0x1,
		/// <summary>当测试申报没有通过后，DeclareStatus从INDECLARING状态切换,将申报没有通过DeclareStatus变化
		/// 切换成SUCCESSDECLARED表示申报成功，切换FAILDECALRED表示申报失败
		/// 
		/// </summary>
		FAILDECALRED = 0x2,
		/// <summary>当成功后返回一个状态申报成功状态表示DeclareStatus为SUCCESSDECLARED
		/// 
		/// </summary>
		SUCCESSDECLARED = 0x3
	}
	public enum ElementTypeEnum
	{
		/// <summary>
		/// input（文本，密码，隐藏域）
		/// </summary>
		input,
		/// <summary>
		/// 表格
		/// </summary>
		td,
		/// <summary>
		/// 单选
		/// </summary>
		radio,
		/// <summary>
		/// 复选
		/// </summary>
		checkbox,
		/// <summary>
		/// 选择项（option）
		/// </summary>
		option,
		/// <summary>
		/// 控件
		/// </summary>
		Control
	}
	/// <summary>Post提交数据类型
	/// 
	/// </summary>
	public enum PostDataType
	{
		/// <summary>以字符串的形式提交
		/// 
		/// </summary>
		String = 0x0,
		/// <summary>以二进制形式提交数据
		/// 
		/// </summary>
		Byte = 0x1,
		/// <summary>以路径形式提交
		/// 
		/// </summary>
		FilePath = 0x2
	}
	public enum QylxType
	{
		XGM,
		GTH,
		xgm
	}
	/// <summary>服务器返回类型
	/// 
	/// </summary>
	public enum ResultCookieType
	{
		/// <summary>返回结果为文本html数据
		/// 
		/// </summary>
		String = 0x0,
		/// <summary>返回Cookie集合
		/// 
		/// </summary>
		CookieCollection = 0x1
	}
	/// <summary>返回结果类型
	/// 
	/// </summary>
	public enum ResultType
	{
		/// <summary>String
		/// 
		/// </summary>
		String = 0x0,
		/// <summary>Byte
		/// 
		/// </summary>
		Byte = 0x1
	}
	/// <summary>请求Url的ID标志
	/// 
	/// </summary>
	public enum UrlIdEnum
	{
		Url_CompanyTaxA201010,
		Url_CompanyTaxA201020,
		Url_CompanyTaxA201030,
		Url_CompanyTaxA200000,
		Url_CompanyTaxB100000,
		Url_GetExecuteDeclare,
		Url_PostExecuteDeclare,
		Url_XgmMainTb,
		Url_AttMaterials,
		Url_DeduceOrFreeTb,
		Url_XgmZzs_ConfirmPage,
		Url_FinanceProfitTb,
		Url_FinanceAssetsLiabilitiesTb,
		Url_FinanceTbPost,
		Url_FinanceSaveReport,
		Url_AdditionalTax,
		Url_DeclareHistoryGet,
		Url_YbnsrAttMaterialsTwo,
		Url_YbnsrAttMaterialsThree,
		Url_YbnsrAttMaterialsFour,
		Url_YbnsrDeduceOrFree,
		Url_YbnsrMainTb,
		Url_YbnsrGetDeclare,
		Url_YbnsrPostDeclare
	}
	/// <summary>
	/// 无边框窗口 状态类型
	/// </summary>
	internal enum WinState : uint
	{
		Min = 1,
		Normal,
		Max
	}
	/// <summary>申报表单类型，例如一般纳税人企业所得税月(季)度预缴纳税申报附报资料，增值税小规模申报表，增值税一般纳税人申报
	/// 
	/// </summary>
	public enum reportType
	{
		/// <summary>增值税小规模纳税人申报表
		/// 
		/// </summary>
		SZ_ZZS_XGM,
		/// <summary>城市维护建设费附加税
		/// 
		/// </summary>
		SZ_FJS,
		/// <summary>企业-A类所得税
		/// 
		/// </summary>
		SZ_QYSDS_A,
		/// <summary>企业-B类所得税
		/// 
		/// </summary>
		SZ_QYSDS_B,
		SZ_CWBB,
		SZ_CWBBT,
		SZ_CWBB_NB,
		SZ_CWBBQYZD,
		SZ_ZZS_YBNSR,
		SZ_YHS,
		/// <summary>水资源费
		/// 
		/// </summary>
		SZ_FSSTYSBB,
		none
	}
}
namespace DRALEMEX.Bszs.ZzsXgm_References
{
	/// <summary>申报周期
	/// 
	/// </summary>
	public enum DeclareNature
	{
		/// <summary>月
		/// 
		/// </summary>
		Month = 0x0,
		/// <summary>季
		/// 
		/// </summary>
		Quarter = 0x1
	}
}
