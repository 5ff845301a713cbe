/*
 * Holds a flat record of string fields that is written and read both as JSON, through Newtonsoft
 * attributes, and as XML under the root element A200000Data. Each property's JSON key comes from
 * its JsonProperty attribute. XmlSerializer sees no XML attributes on the members, so it uses the
 * C# property names as element names, and the same value travels under different names in each
 * format. No member parses or validates, so dates and flags stay raw text for the calling code to
 * check.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Windows.Forms;
using TaxDeclaration;
using System.Security.Cryptography;
namespace TaxDeclaration
{
	/// <summary>
	/// CompanyTaxPostHideDataA200000  数据定义
	/// </summary>
	[XmlRoot("A200000Data")]
	public class CompanyTaxPostHideDataA200000 : BaseModel
	{
		/// <summary>
		/// The JSON key and the property name are independent: renaming the property changes only
		/// the XML element name, while editing the attribute string changes only the JSON key.
		/// </summary>
		[JsonProperty("xwpd")]
		public string RecordKeyCode { get;set; }
		[JsonProperty("nsrgz")]
		public string TaxpayerRule { get;set; }
		[JsonProperty("HZNSQYLB")]
		public string CooperativeTaxpayerCategory { get;set; }
		[JsonProperty("KDQSSZYQY")]
		public string DeductibleBusinessEnterprise { get;set; }
		/// <summary>
		/// ismodify, ver_hidd and keyNsr use the same text for property and JSON key, so their XML
		/// and JSON names match.
		/// </summary>
		[JsonProperty("ismodify")]
		public string ismodify { get;set; }
		[JsonProperty("ver_hidd")]
		public string ver_hidd { get;set; }
		[JsonProperty("keyNsr")]
		public string keyNsr { get;set; }
		[JsonProperty("dwfzr")]
		public string ResponsiblePerson { get;set; }
		[JsonProperty("ClientSignCertSN")]
		public string ClientSignCertSN { get;set; }
		[JsonProperty("P8_1")]
		public string SectionP8Part1 { get;set; }
		[JsonProperty("P12_1")]
		public string SectionP12Part1 { get;set; }
		[JsonProperty("SNXWBZ")]
		public string CurrentYearNoticeFlag { get;set; }
		[JsonProperty("TBRQ")]
		public string SubmissionDate { get;set; }
		[JsonProperty("DLSBRQ")]
		public string AgentFilingDate { get;set; }
		[JsonProperty("FRQZRQ")]
		public string DeadlineDate { get;set; }
		[JsonProperty("SFXW")]
		public string IsPenaltyApplicable { get;set; }
		[JsonProperty("LS")]
		public string HistoryFlag { get;set; }
		[JsonProperty("SKQSRQ_1")]
		public string TaxPeriodStartDate { get;set; }
		[JsonProperty("SKJZRQ_1")]
		public string TaxPeriodEndDate { get;set; }
		[JsonProperty("C4_1_BNSQ")]
		public string Section4Part1CurrentPeriod { get;set; }
		[JsonProperty("C4_1_SFTS")]
		public string Section4Part1Notice { get;set; }
		[JsonProperty("SFBNKY")]
		public string IsPaymentAllowed { get;set; }
		[JsonProperty("MBYQNDKS")]
		public string TargetYearTaxAmount { get;set; }
		[JsonProperty("YSBJDS")]
		public string AccountingBalanceValue { get;set; }
		[JsonProperty("CYRSPJSLJS")]
		public string EmployeeAverageCalculation { get;set; }
		[JsonProperty("ZCZEPJSLJS")]
		public string TotalAssetAverageCalculation { get;set; }
		[JsonProperty("SQ22_1")]
		public string Question22Answer { get;set; }
		[JsonProperty("SQ23_1")]
		public string Question23Answer { get;set; }
		[JsonProperty("SQ24_1")]
		public string Question24Answer { get;set; }
		[JsonProperty("SQ25_1")]
		public string Question25Answer { get;set; }
		[JsonProperty("SQ26_1")]
		public string Question26Answer { get;set; }
		[JsonProperty("SQ27_1")]
		public string Question27Answer { get;set; }
		[JsonProperty("SQ28_1")]
		public string Question28Answer { get;set; }
		[JsonProperty("SQ29_1")]
		public string Question29Answer { get;set; }
		[JsonProperty("SQ31_1")]
		public string Question31Answer { get;set; }
		[JsonProperty("SQ32_1")]
		public string Question32Answer { get;set; }
		[JsonProperty("SQ33_1")]
		public string Question33Answer { get;set; }
		[JsonProperty("SQ34_1")]
		public string Question34Answer { get;set; }
		[JsonProperty("SQ35_1")]
		public string Question35Answer { get;set; }
		[JsonProperty("SQ36_1")]
		public string Question36Answer { get;set; }
		[JsonProperty("SQ37_1")]
		public string Question37Answer { get;set; }
		[JsonProperty("SQ38_1")]
		public string Question38Answer { get;set; }
		/// <summary>
		/// Although the existing note limits this flag to Y or N, the string type accepts any text,
		/// so callers must enforce the restriction.
		/// </summary>
		[JsonProperty("sfbc")]//是否本次   只能用 Y/N 表示
		public string IsBranchCompany { get; set; }//是否本次   只能用 Y/N 表示
		[JsonProperty("xslx")]//纳税人类型
		public string SmallBusinessType { get; set; }//纳税人类型
		[JsonProperty("SNYNSE")]
		public string SNYNSE { get; set; }
		[JsonProperty("XW1")]
		public string ExtraItem1 { get; set; }
		[JsonProperty("XW2")]
		public string ExtraItem2 { get; set; }
		[JsonProperty("ISXW")]
		public string IsExtraItem { get; set; }
		/// <summary>
		/// Every member is a string, so a JSON key that is absent leaves its property null.
		/// XmlSerializer then omits that element on output by default.
		/// </summary>
		[JsonProperty("sbuuid")]
		public string SubmissionUniqueId { get;set; }
		[JsonProperty("zxsb")]
		public string OnlineSubmissionFlag { get;set; }
		[JsonProperty("T4_2")]
		public string Section4Part2 { get; set; }
		#region 签报相关
		[JsonProperty("crypmsg")]
		public string EncryptedMessage { get; set; }
		/// <summary>
		/// With no JsonProperty attribute, Newtonsoft writes this under its own name, clientpubkey,
		/// the same name XmlSerializer uses.
		/// </summary>
		public string clientpubkey { get; set; }
		public string keyPw { get; set; }
		[JsonProperty("xzqk")]
		public string RegionalSituation { get; set; }
		/// <summary>
		/// These period fields are separate from TaxPeriodStartDate and TaxPeriodEndDate above,
		/// because their JSON keys differ (skjzrq versus SKJZRQ_1, for example). Both sets can
		/// therefore carry different text at the same time.
		/// </summary>
		[JsonProperty("skssqq")]
		public string TaxPeriodStart { get; set; }					//税款所属期起
		[JsonProperty("skssqz")]
		public string TaxPeriodEnd { get; set; }					//税款所属期止
		[JsonProperty("skjzrq")]
		public string TaxDeadlineDate { get; set; }					//税款计算截至日期
		[JsonProperty("skqsrq")]
		public string TaxStartDate { get; set; }
		#endregion
	}
}
