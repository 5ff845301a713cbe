/*
 * Holds the activity, report name, user XML and request type strings of a BaseModel request; the
 * constructor takes a DeclareNature but assigns nothing.
 */
using DRALEMEX.Bszs;

namespace DRALEMEX.Bszs
{
    public class YbnsrDeduceOrFreePostUrlData : BaseModel
    {
        public string activity { get; set; }
        public string reportname { get; set; }
        public string usrXml { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string RequestType { get; set; }

        public YbnsrDeduceOrFreePostUrlData(DeclareNature declareNature)
        {
        }
    }
}
