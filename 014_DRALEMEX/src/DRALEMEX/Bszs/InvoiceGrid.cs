/*
 * Holds one invoice line as settable string properties with no logic; DeclarationUuid is a plain
 * string, so nothing here checks that it names an existing declaration.
 */
namespace DRALEMEX.Bszs
{
	public class InvoiceGrid
	{
		public string DeclarationUuid
		{
			get;
			set;
		}

		public string VoucherSerialNumber
		{
			get;
			set;
		}

		public string TaxCollectionCode
		{
			get;
			set;
		}

		public string AccountCode
		{
			get;
			set;
		}

		public string TaxInvoiceRatioCode
		{
			get;
			set;
		}

		public string TaxCertificateCode
		{
			get;
			set;
		}

		/// <summary>
		/// The payable amount is a string and is neither parsed nor validated here.
		/// </summary>
		public string TaxPayableAmount
		{
			get;
			set;
		}

		public string RegionCode
		{
			get;
			set;
		}

		public string TaxItemCode
		{
			get;
			set;
		}

		public string TaxCategoryCode
		{
			get;
			set;
		}

		public string InvoiceRatio
		{
			get;
			set;
		}
	}
}
