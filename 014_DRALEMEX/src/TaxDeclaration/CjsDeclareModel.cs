/*
 * Holds the inputs for a Cjs declaration as a set of mutable values: a DeclareNature, a sale
 * amount, the Zzs, Xfs and Cjs tax amounts, four prepaid amounts, a customer type and the
 * handler's name and id number. Each property reads and writes only its own backing field, with no
 * checks, so negative amounts, nulls and empty strings pass through exactly as given.
 */
namespace TaxDeclaration
{
    public class CjsDeclareModel {
        private DeclareNature _declareType;
		/// <summary>
		/// Decimal fields start at 0 until set, so an amount that was never assigned cannot be told
		/// apart from an explicit zero.
		/// </summary>
		private decimal _saleAmount;
		private decimal _zzsTaxAmount;
		private decimal _xfsTaxAmount;
		private decimal _cjsTaxAmount;
		private decimal _cjsTaxPrepayAmount;
		private decimal _jyTaxPrepayAmount;
		private decimal _dfjyTaxPrepayAmount;
		private decimal _slgcTaxPrepayAmount;
		/// <summary>
		/// Free-form string. No set of allowed values is enforced here, and it stays null until
		/// assigned.
		/// </summary>
		private string _cusType;
		private string _handlerName;
		private string _handlerIdNumber;

		public DeclareNature declareType { get { return _declareType; } set { _declareType = value; } }
		public decimal SaleAmount { get { return _saleAmount; } set { _saleAmount = value; } }
		public decimal ZzsTaxAmount { get { return _zzsTaxAmount; } set { _zzsTaxAmount = value; } }
		public decimal XfsTaxAmount { get { return _xfsTaxAmount; } set { _xfsTaxAmount = value; } }
		public decimal CjsTaxAmount { get { return _cjsTaxAmount; } set { _cjsTaxAmount = value; } }
		public decimal CjsTaxPrepayAmount { get { return _cjsTaxPrepayAmount; } set { _cjsTaxPrepayAmount = value; } }
		public decimal JyTaxPrepayAmount { get { return _jyTaxPrepayAmount; } set { _jyTaxPrepayAmount = value; } }
		public decimal DfjyTaxPrepayAmount { get { return _dfjyTaxPrepayAmount; } set { _dfjyTaxPrepayAmount = value; } }
		public decimal SlgcTaxPrepayAmount { get { return _slgcTaxPrepayAmount; } set { _slgcTaxPrepayAmount = value; } }
		public string CusType { get { return _cusType; } set { _cusType = value; } }
		public string HandlerName { get { return _handlerName; } set { _handlerName = value; } }
		public string HandlerIdNumber { get { return _handlerIdNumber; } set { _handlerIdNumber = value; } }
    }
}
