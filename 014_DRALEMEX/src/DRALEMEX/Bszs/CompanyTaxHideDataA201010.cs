
/*
 * A plain model of four settable strings that extends BaseModel.
 */
namespace DRALEMEX.Bszs
{
    public class CompanyTaxHideDataA201010 : BaseModel
    {
        public string SubmissionUuid { get; set; }

        public string OnlineDeclaration { get; set; }

        /// <summary>
        /// Period bounds are text, with no date checks.
        /// </summary>
        public string TaxPeriodStart { get; set; }

        public string TaxPeriodEnd { get; set; }
    }
}
