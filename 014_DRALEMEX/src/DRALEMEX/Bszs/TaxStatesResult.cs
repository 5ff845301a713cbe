/*
 * Holds GetAllDeclareStateFromHomePage's outcome: that method sets Code to "-1" on failure, leaves
 * it null on success, and lists one TaxStateItem per scraped card.
 */
using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
	/// <summary>
	/// 结果
	/// </summary>
	public class result
	{
		/// <summary>
		/// 结果代码
		/// </summary>
		private string _code;
		public string Code { get { return _code; } set { _code = value; } }

		private string _msg;
		public string Message { get { return _msg; } set { _msg = value; } }

		private List<TaxStateItem> _sbxxlist;
		public List<TaxStateItem> TaxStates { get { return _sbxxlist; } set { _sbxxlist = value; } }
	}
}
