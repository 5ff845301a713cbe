/*
 * Exposes saving and hidden-field reading for the A201020 form; the save returns true for any
 * input and the read returns null.
 */
namespace DRALEMEX.Bszs
{
    public class CompanyTaxA201020Interface : InterfaceBase
    {
        public bool SaveCompanyTaxA201020(CompanyTaxA201020 saveData, string taxNum)
        {
            return true;
        }

        public CompanyTaxHideA201020 GetCompanyTaxHideA201020()
        {
            return null;
        }
    }
}
