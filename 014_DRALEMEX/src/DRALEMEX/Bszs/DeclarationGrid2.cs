/*
 * Carries one declaration row as string-only auto-properties with public getters and setters; with
 * no behaviour of its own, every value, including dates, flags and ratios, is stored exactly as
 * assigned and starts as null.
 */
namespace DRALEMEX.Bszs
{
	public class DeclarationGrid2
	{
		public string Uuid
		{
			get;
			set;
		}

		public string RegistrationNumber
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

		public string RegionCode
		{
			get;
			set;
		}

		/// <summary>
		/// ValidFrom and ValidTo are strings, so no range check ties them together here.
		/// </summary>
		public string ValidFrom
		{
			get;
			set;
		}

		public string ValidTo
		{
			get;
			set;
		}

		/// <summary>
		/// Flag properties are strings rather than booleans, and this class defines no allowed
		/// values for them.
		/// </summary>
		public string WithholdingFlag
		{
			get;
			set;
		}

		public string InvoiceRatio
		{
			get;
			set;
		}

		public string CollectiveInvoiceRatio
		{
			get;
			set;
		}

		public string TaxPeriodAuthorityCode
		{
			get;
			set;
		}

		public string DataReportedFlag
		{
			get;
			set;
		}

		public string Remark
		{
			get;
			set;
		}

		public string EnteredByCode
		{
			get;
			set;
		}

		public string EnteredDate
		{
			get;
			set;
		}

		public string ModifiedByCode
		{
			get;
			set;
		}

		public string ModifiedDate
		{
			get;
			set;
		}

		public string DataBelongingPeriod
		{
			get;
			set;
		}

		public string ValidFlag
		{
			get;
			set;
		}

		public string DataAuthorityCode
		{
			get;
			set;
		}

		public string ReviewMarkFlag
		{
			get;
			set;
		}

        public string TaxAuthorityName {
            get;
            set;
        }
	}
}
