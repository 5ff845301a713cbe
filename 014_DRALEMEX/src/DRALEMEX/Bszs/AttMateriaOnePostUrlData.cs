/*
 * Two request models carry an activity and a report name, and the post variant adds a Locator.
 */
namespace DRALEMEX.Bszs
{
    public class AttMateriaOneGetUrlData : BaseModel
    {
        public string activity { get; set; }
        public string reportname { get; set; }
    } 
    public class AttMateriaOnePostUrlData : BaseModel
    {
        /// <summary>
        /// The DeclareNature argument is not stored, so callers set the properties afterwards.
        /// </summary>
        public AttMateriaOnePostUrlData (DeclareNature declareNature)
        { }
		public string activity {  get;  set; }
        public string reportname { get; set; }
        public string Locator { get; set; }
    }
}
