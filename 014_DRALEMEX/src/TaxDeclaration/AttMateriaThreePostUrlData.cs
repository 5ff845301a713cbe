/*
 * Adds a Kind string to the activity and reportname pair.
 */
namespace TaxDeclaration
{
    public class AttMateriaThreePostUrlData
        :BaseModel
    {
        /// <summary>
        /// This is the only declared constructor, so instances cannot be built without a
        /// DeclareNature argument.
        /// </summary>
        public AttMateriaThreePostUrlData(DeclareNature declareNature)
        {
            
        }

        /// <summary>
        /// activity
        /// </summary>
        public string activity
        {
            get;
            set;
        }

        public string reportname
        {
            get;
            set;
        }

        public string Kind
        {
            get;
            set;
        }
    }
}
