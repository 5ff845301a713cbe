
namespace DRALEMEX.Bszs
{
	/// <summary>
	/// 深圳税种信息 tax category
	/// </summary>
	public class TaxCategory
	{
		
		/// <summary>
		/// 税种代码
		/// </summary>
		private string _code; 
		/// <summary>
		/// 税种代码
		/// </summary>
		public string code { get { return _code;} set{ _code =value;}}
		/// <summary>
		/// 税种名称
		/// </summary>
		private string _name;
		/// <summary>
		/// 税种名称
		/// </summary>
		public string name { get { return _name; } set { _name = value; } }
		/// <summary>
		/// 申报期类型
		/// </summary>
		private int _periodtype;
		/// <summary>
		/// 申报期类型
		/// </summary>
		public int periodtype { get { return _periodtype; } set { _periodtype = value; } }
		/// <summary>
		/// 纳税人类型
		/// </summary>
		private int _custype;
		/// <summary>
		/// 纳税人类型
		/// </summary>
		public int custype { get { return _custype; } set { _custype = value; } }
	}
}
