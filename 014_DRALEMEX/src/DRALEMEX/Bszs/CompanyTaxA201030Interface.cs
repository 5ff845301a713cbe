/*
 * Offers saving for the A201030 form; the method returns true whatever it is given, even null.
 */
namespace DRALEMEX.Bszs
{
    public class CompanyTaxA201030Interface : InterfaceBase
    {
        public bool SaveCompanyTaxA201030(CompanyTaxA201030 saveData)
        {
            return true;
        }
    }
}
