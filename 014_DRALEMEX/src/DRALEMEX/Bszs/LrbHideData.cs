/*
 * Carries forty-one string properties on a BaseModel subclass: nine named values followed by
 * thirty-two numbered hidden fields, each an auto-property that stays null until assigned.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// The class has no access modifier, so it is internal and visible only within its own
    /// assembly.
    /// </summary>
    class LrbHideData : BaseModel
    {
        /// <summary>
        /// These first nine properties match LrbHideDataY name for name and type for type, so a
        /// change to one set may need the same change in the other.
        /// </summary>
        public string TaxpayerName { get; set; }
        public string FillDate { get; set; }
        public string ismodify { get; set; }
        public string ver_hidd { get; set; }
        public string keyNsr { get; set; }
        public string ResponsibleUnit { get; set; }
        public string ClientSignCertSN { get; set; }
        public string DeclarationUuid { get; set; }
        public string OnlineDeclaration { get; set; }

        /// <summary>
        /// The numbered fields run from 1 to 32 with no gaps, and code that reads them by name must
        /// use this exact spelling and numbering.
        /// </summary>
        public string HiddenField1 { get; set; }
        public string HiddenField2 { get; set; }
        public string HiddenField3 { get; set; }
        public string HiddenField4 { get; set; }
        public string HiddenField5 { get; set; }
        public string HiddenField6 { get; set; }
        public string HiddenField7 { get; set; }
        public string HiddenField8 { get; set; }
        public string HiddenField9 { get; set; }
        public string HiddenField10 { get; set; }
        public string HiddenField11 { get; set; }
        public string HiddenField12 { get; set; }
        public string HiddenField13 { get; set; }
        public string HiddenField14 { get; set; }
        public string HiddenField15 { get; set; }
        public string HiddenField16 { get; set; }
        public string HiddenField17 { get; set; }
        public string HiddenField18 { get; set; }
        public string HiddenField19 { get; set; }
        public string HiddenField20 { get; set; }
        public string HiddenField21 { get; set; }
        public string HiddenField22 { get; set; }
        public string HiddenField23 { get; set; }
        public string HiddenField24 { get; set; }
        public string HiddenField25 { get; set; }
        public string HiddenField26 { get; set; }
        public string HiddenField27 { get; set; }
        public string HiddenField28 { get; set; }
        public string HiddenField29 { get; set; }
        public string HiddenField30 { get; set; }
        public string HiddenField31 { get; set; }
        public string HiddenField32 { get; set; }
    }
}
