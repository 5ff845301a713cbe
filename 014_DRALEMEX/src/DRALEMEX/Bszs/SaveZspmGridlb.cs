/*
 * Wraps one tax category code string, null until set; SaveSkxxGridlb.zspmGrid holds a list of
 * these.
 */
namespace DRALEMEX.Bszs {
    public class SaveZspmGridlb {
        
        private string taxCategoryCode;
        
        public string TaxCategoryCode {
            get {
                return taxCategoryCode;
            }
            set {
                taxCategoryCode = value;
            }
        }
    }
}
