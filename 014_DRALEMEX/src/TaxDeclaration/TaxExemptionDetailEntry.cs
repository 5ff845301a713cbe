/*
 * Carries one exemption detail row as string properties; the amounts and the rate are kept as
 * text, so nothing here checks their format, sign or range.
 */
namespace TaxDeclaration
{
  public class TaxExemptionDetailEntry
  {
    public string SerialNumber { get; set; }

    public string Name { get; set; }

    public string TaxItemCode { get; set; }

    public string ExemptAmount { get; set; }

    public string CurrentDeductibleAmount { get; set; }

    public string WithheldAmount { get; set; }

    public string TaxReductionAmount { get; set; }

    public string Amount { get; set; }

    public string TaxRate { get; set; }
  }
}
