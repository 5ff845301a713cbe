
/*
 * The main-table save always returns true and the hidden-data getter always returns null, so
 * callers must handle a null result.
 */
namespace TaxDeclaration
{
    public class YbnsrMainTbInterface : InterfaceBase
    {
        public bool SaveMainTbData(YbnsrMainTbPostData mainData, DeclareNature declareType)
        {
            return true;
        }

        public YbnsrMainTbHideData GetYbnsrMainTbHideData()
        {
            return null;
        }
    }
}
