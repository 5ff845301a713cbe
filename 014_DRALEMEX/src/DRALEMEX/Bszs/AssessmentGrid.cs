/*
 * Holds one assessment row as a flat set of string properties, each with a public getter and
 * setter and no logic, validation or defaults of its own.
 */
namespace DRALEMEX.Bszs
{
	public class AssessmentGrid
	{
		public string AssessmentAuthorityUuid
		{
			get;
			set;
		}

		public string ApplicationUuid
		{
			get;
			set;
		}

		public string lcslid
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

		/// <summary>
		/// Dates are plain strings here; nothing parses or checks their format, and this class does
		/// not check that the start precedes the end.
		/// </summary>
		public string AssessmentStartDate
		{
			get;
			set;
		}

		public string AssessmentEndDate
		{
			get;
			set;
		}

		public string DataEffectiveEnd
		{
			get;
			set;
		}

		public string TaxCollectionTypeCode
		{
			get;
			set;
		}

		public string AssessmentType2
		{
			get;
			set;
		}

		/// <summary>
		/// The amount and ratio are strings too, so any numeric use needs parsing, and a malformed
		/// value is stored unchanged.
		/// </summary>
		public string AssessedAmount
		{
			get;
			set;
		}

		public string AssessedRatio
		{
			get;
			set;
		}

		public string Remark
		{
			get;
			set;
		}

		public string TaxBureauCode
		{
			get;
			set;
		}

		public string BusinessVoucherUuid
		{
			get;
			set;
		}

		public string EnteredDate
		{
			get;
			set;
		}

		public string EnteredByCode
		{
			get;
			set;
		}

		public string ModifiedDate
		{
			get;
			set;
		}

		public string ModifiedByCode
		{
			get;
			set;
		}
	}
}
