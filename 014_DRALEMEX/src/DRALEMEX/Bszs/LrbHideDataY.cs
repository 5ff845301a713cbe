/*
 * Holds the same nine string properties as the named part of LrbHideData, without its thirty-two
 * numbered hidden fields; each stays null until set.
 */
namespace DRALEMEX.Bszs
{
    class LrbHideDataY : BaseModel
    {
        public string TaxpayerName { get; set; }
        public string FillDate { get; set; }
        public string ismodify { get; set; }
        public string ver_hidd { get; set; }
        public string keyNsr { get; set; }
        public string ResponsibleUnit { get; set; }
        public string ClientSignCertSN { get; set; }
        public string DeclarationUuid { get; set; }
        public string OnlineDeclaration { get; set; }
    }
}
