/*
 * Holds one form of balances and service sales as strings. Each field is repeated under a
 * FivePercent name, giving two parallel sets of seven values.
 */
namespace TaxDeclaration
{
  public class flzlForm
  {
    public string OpeningBalance { get; set; }

    public string CurrentAmount { get; set; }

    public string CurrentDeduction { get; set; }

    public string ClosingBalance { get; set; }

    public string ServiceSalesExclTax { get; set; }

    public string ServiceSalesTaxAmount { get; set; }

    public string ServiceSalesNonTaxable { get; set; }

    /// <summary>
    /// From here, each property mirrors one of the seven above under a FivePercent name, in the
    /// same order.
    /// </summary>
    public string OpeningBalanceFivePercent { get; set; }

    public string CurrentAmountFivePercent { get; set; }

    public string CurrentDeductionFivePercent { get; set; }

    public string ClosingBalanceFivePercent { get; set; }

    public string ServiceSalesExclTaxFivePercent { get; set; }

    public string ServiceSalesTaxAmountFivePercent { get; set; }

    public string ServiceSalesNonTaxableFivePercent { get; set; }
  }
}
