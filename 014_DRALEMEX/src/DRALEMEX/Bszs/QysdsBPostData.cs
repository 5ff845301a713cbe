/*
 * Pairs one CompanyTaxDataB100000 object with a DeclareNature value for one request.
 */
namespace DRALEMEX.Bszs
{
    public class QysdsBPostData
    {
        public CompanyTaxDataB100000 ComTaxB100000PostData { get; set; }

        public DeclareNature DeclareType { get; set; }
    }
}
