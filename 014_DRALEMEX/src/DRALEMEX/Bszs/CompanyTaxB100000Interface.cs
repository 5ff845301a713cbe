/*
 * Saves B100000 data and reads its hidden fields; the save reports true for any argument and the
 * read returns null, so callers must handle a null result.
 */
namespace DRALEMEX.Bszs
{
    public class CompanyTaxB100000Interface : InterfaceBase
    {
        public bool SaveCompanyTaxB100000(CompanyTaxDataB100000 saveData)
        {
            return true;
        }

        public CompanyTaxHideDataB100000 GetCompanyTaxHideDataB100000()
        {
            return null;
        }
    }
}
