
/*
 * Bundles the four attachment post-data objects, the deduction-or-exemption and main-table post
 * data, and DeclareType into the single argument of DeclareYbnsrZzs. Nothing here checks for null.
 */
namespace TaxDeclaration
{
    public class YbnsrZzsPostData
    {
        public AttMateriaOnePostData attMateriaOnePostData { get; set; }

        public AttMateriaTwoPostData attMateriaTwoPostData { get; set; }

        public AttMateriaThreePostData attMateriaThreePostData { get; set; }

        public AttMateriaFourPostData attMateriaFourPostData { get; set; }

        public YbnsrDeduceOrFreePostData ybnsrDeduceOrFreePostData { get; set; }

        public YbnsrMainTbPostData ybnsrMainTbPostData { get; set; }

        public DeclareNature DeclareType { get; set; }
    }
}
