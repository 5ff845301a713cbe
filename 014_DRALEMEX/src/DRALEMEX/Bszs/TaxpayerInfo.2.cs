namespace DRALEMEX.Bszs
{
    public class TaxpayerInfo
    {
        public string RegistrationNo { get; set; }

        public string TaxPeriodStart { get; set; }

        public string TaxPeriodEnd { get; set; }
    }
}
