/*
 * Both methods ignore declareType and return an empty string for any value passed.
 */
namespace DRALEMEX.Bszs
{
    public class FpsyInterface : InterfaceBase
    {
        public string getInvoiceUsedInfo(string declareType)
        {
            return string.Empty;
        }

        public string getCusType(string declareType)
        {
            return string.Empty;
        }
    }
}
