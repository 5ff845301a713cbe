
/*
 * Holds the activity, report name and request type strings of a BaseModel request; the constructor
 * takes a DeclareNature but assigns nothing.
 */
namespace DRALEMEX.Bszs
{
    public class YbnsrDeduceOrFreeGetUrlData : BaseModel
    {
        public string activity { get; set; }
        public string reportname { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string RequestType { get; set; }

        public YbnsrDeduceOrFreeGetUrlData(DeclareNature declareNature)
        {
        }
    }
}
