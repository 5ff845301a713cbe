/*
 * Carries the activity and reportname strings on top of BaseModel and has no logic of its own.
 */
namespace TaxDeclaration
{
    public class AttMateriaThreeGetUrlData
         :BaseModel
    {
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
    }
}
