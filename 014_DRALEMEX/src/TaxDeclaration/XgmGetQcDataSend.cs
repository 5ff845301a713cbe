/*
 * Wraps the taxpayer identity and period in one request object, whose property stays null until
 * set.
 */
namespace TaxDeclaration
{
  public class XgmGetQcDataSend
  {
    public TaxpayerInfo2 TaxpayerInfo { get; set; }
  }
}
