
/*
 * A BaseModel carrier of twelve string properties, including two pairs of tax-period fields. Every
 * value, dates included, is held as a string, so no format or range is enforced here.
 */
namespace TaxDeclaration
{
    public class YbnsrZzsPostHideDataDeclare : BaseModel
    {
        public string type { get; set; }

        public string TaxCode { get; set; }

        public string DeclarationKind { get; set; }

        public string ItemKind { get; set; }

        public string PaymentMethod { get; set; }

        public string TaxPeriodStartDate { get; set; }

        public string TaxPeriodEndDate { get; set; }

        public string qrsb_type { get; set; }

        public string OnlineDeclareFlag { get; set; }

        public string TaxPeriodFrom { get; set; }

        public string TaxPeriodTo { get; set; }

        public string ReferenceUuid { get; set; }
    }
}
