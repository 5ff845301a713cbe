/*
 * Holds a registration number, the tax period start and end, and two codes, all as plain strings.
 */
namespace TaxDeclaration
{
  public class TaxpayerInfo2
  {
    public string RegistrationNumber { get; set; }

    public string TaxPeriodStart { get; set; }

    public string TaxPeriodEnd { get; set; }

    public string VoucherTypeCode { get; set; }

    public string DeclarationItemCode { get; set; }
  }
}
