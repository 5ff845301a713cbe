/*
 * Pairs a tax category code with a levy sub-item code as two plain string properties, both null
 * until set; SaveSkxxGridlb.LevyItemGrid holds a list of these rows.
 */
namespace DRALEMEX.Bszs {
    public class LevyItemRow {
        
        private string taxCategoryCode;
        
        private string levySubItemCode;
        
        public string TaxCategoryCode {
            get {
                return taxCategoryCode;
            }
            set {
                taxCategoryCode = value;
            }
        }
        
        public string LevySubItemCode {
            get {
                return levySubItemCode;
            }
            set {
                levySubItemCode = value;
            }
        }
    }
}
