#pragma warning disable 1591

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// Every amount is held as a string, so any sum or comparison needs the caller to parse it
    /// first.
    /// </summary>
    public class DeclarationGrid
    {
        public string LineNo { get; set; }
        public string ItemName { get; set; }
        public string PolicyBasis { get; set; }
        public string ZzzCumulativeAmount { get; set; }
        public string DeductibleAmountCumulative { get; set; }
        public string TaxableAmountCumulative { get; set; }
        public string nstjjeLj { get; set; }
        public string ReliefAmountCumulative { get; set; }

        public DeclarationGrid()
        {
        }
    }

    public class TaxReturnSet
    {
        public TaxReturnForms BasicForms { get; set; }
        public ReliefDeclarationBundle ScheduleOne { get; set; }
        public A201020Ywbd ScheduleTwo { get; set; }
        public A201030Ywbd ScheduleThree { get; set; }
        public A202000Ywbd ExtraForms { get; set; }

        /// <summary>
        /// No part is created here, so each one must be assigned before it is dereferenced.
        /// </summary>
        public TaxReturnSet()
        {
        }
    }

    public class TaxReturnForms
    {
        public TaxpayerInfoForm nsrxxForm { get; set; }
        public QysdsSbbxxForm DeclarationInfo { get; set; }
        public CorporateTaxpayerInfoForm OtherTaxpayerInfo { get; set; }

        public TaxReturnForms()
        {
        }
    }

    public class TaxpayerInfoForm
    {
        public string IdentityCardNo { get; set; }
        public string RegistrationNo { get; set; }
        public string TaxpayerIdNo { get; set; }
        public string TaxpayerName { get; set; }
        /// <summary>
        /// Dates and periods are plain strings, and no format is enforced on them.
        /// </summary>
        public string DeclarationDate { get; set; }
        public string TaxPeriodStart { get; set; }
        public string TaxPeriodEnd { get; set; }
        public string DeclarationItemCode { get; set; }
        public string DeliveryMethod { get; set; }
        public string EnterpriseType { get; set; }

        public TaxpayerInfoForm()
        {
        }
    }
}

#pragma warning restore 1591
