/*
 * Holds one exemption row with opening balance, current amount, payable, deducted and closing
 * balance, all as unchecked strings.
 */
namespace TaxDeclaration
{
  public class TaxExemptionDetailItem
  {
    public string SerialNumber { get; set; }

    public string Name { get; set; }

    public string TaxItemCode { get; set; }

    public string OpeningBalance { get; set; }

    public string CurrentAmount { get; set; }

    public string CurrentPayable { get; set; }

    public string CurrentDeducted { get; set; }

    public string ClosingBalance { get; set; }
  }
}
