/*
 * Bundles four company tax data objects with a DeclareNature value into one request. Every
 * property is settable and starts at its type's default.
 */
namespace DRALEMEX.Bszs
{
    public class QysdsAPostData
    {
        public CompanyTaxA201010 ComTaxA201010PostData { get; set; }

        public CompanyTaxA201020 ComTaxA201020PostData { get; set; }

        public CompanyTaxA201030 ComTaxA201030PostData { get; set; }

        public CompanyTaxDataA200000 ComTaxA200000PostData { get; set; }

        public DeclareNature DeclareType { get; set; }
    }
}
