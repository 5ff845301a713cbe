/*
 * Holds a response made of several sections. Each list wrapper carries a Rows list of one record
 * type, while VatReturn is a single form object rather than a list.
 */
namespace TaxDeclaration
{
  public class XgmGetQcDataBack
  {
    public DeclarationList DeclarationInfo { get; set; }

    public ExemptionList jmxxGrid { get; set; }

    public PrepaymentList PrepaymentInfo { get; set; }

    public VatSmallTaxpayerList VatSmallTaxpayerInfo { get; set; }

    public VatReturnForm VatReturn { get; set; }

    public TaxExemptionList TaxExemptionInfo { get; set; }
  }
  /// <summary>
  /// Each wrapper exposes the same Rows shape. Nothing here initializes a section or its Rows, so
  /// either can be null until set.
  /// </summary>
  public class TaxExemptionList
  {
    public System.Collections.Generic.List<ReductionDetailGrid> Rows { get; set; }
  }
  public class VatSmallTaxpayerList
  {
    public System.Collections.Generic.List<VatSmallTaxpayerRow> Rows { get; set; }
  }
  public class DeclarationList
  {
    public System.Collections.Generic.List<TaxDeclarationGrid> Rows { get; set; }
  }
  public class ExemptionList
  {
    public System.Collections.Generic.List<ExemptionRecord> Rows { get; set; }
  }
  public class PrepaymentList
  {
    public System.Collections.Generic.List<PaymentRecord> Rows { get; set; }
  }
}
