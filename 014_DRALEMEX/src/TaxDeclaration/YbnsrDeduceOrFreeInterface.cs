/*
 * Copies the deduction list and four exemption lists from posted deduction-or-exemption data into
 * separate ClearOrSaveRequestModel wrappers, then reports success. No state is shared and the
 * wrappers are not passed anywhere.
 */
using System.Linq;

namespace TaxDeclaration
{
    public class YbnsrDeduceOrFreeInterface : InterfaceBase
    {
        private readonly CommonHelper helper;

        /// <summary>
        /// Where(x =&gt; true) keeps every item, so each lst is a full copy of its source list in
        /// the same order. If any source list is null, Where throws ArgumentNullException before
        /// true is returned; otherwise the result is always true.
        /// </summary>
        public bool SaveDeduceOrFreeData(YbnsrDeduceOrFreePostData mainData, DeclareNature declaretype)
        {
            var zjqr = new ClearOrSaveRequestModel<DeductionItemModel>
            {
                lst = mainData.jsxmLst.Where<DeductionItemModel>(x => true).ToList<DeductionItemModel>()
            };
            var clearordsaveInfo = new ClearOrSaveRequestModel<ExemptionItemModel>
            {
                lst = mainData.sjxmLst.Where<ExemptionItemModel>(x => true).ToList<ExemptionItemModel>()
            };
            var clearordsaveInfo2 = new ClearOrSaveRequestModel<ExemptionItemModel>
            {
                lst = mainData.yzpnsrxmLst.Where<ExemptionItemModel>(x => true).ToList<ExemptionItemModel>()
            };
            var clearordsaveInfo3 = new ClearOrSaveRequestModel<ExemptionItemModel>
            {
                lst = mainData.sjsrxmLst.Where<ExemptionItemModel>(x => true).ToList<ExemptionItemModel>()
            };
            var clearordsaveInfo4 = new ClearOrSaveRequestModel<ExemptionItemModel>
            {
                lst = mainData.ztsrxmLst.Where<ExemptionItemModel>(x => true).ToList<ExemptionItemModel>()
            };
            return true;
        }
    }
}
