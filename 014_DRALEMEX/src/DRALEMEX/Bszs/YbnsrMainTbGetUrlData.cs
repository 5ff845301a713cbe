/*
 * Holds the activity and reportname values parsed from a form request link; the example below
 * shows the parameters such a link carries.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 一表单请求链接解析实体
    /// </summary>
    public class YbnsrMainTbGetUrlData : BaseModel
    {
        /// <summary>
        /// eh=W01094J01
        /// activity=sbbEnterFlow
        /// reportname=df197bc9-86ff-4b08-82ba-81d4d46b59e4
        /// travelledPath=%5B%5B%7B%22actCode%22%3A%22S-1pjXyEznPwvf2r2DRLEdSg%22%7D%2C%7B%22actCode%22%3A%227MqZKWxMTPWqYjZphqT4sg%22%7D%5D%5D
        /// lx=df197bc9-86ff-4b08-82ba-81d4d46b59e4
        /// bdxmdm=c82b51d7-a900-49c0-be5f-a9b39d740fa2
        /// </summary>
        public string activity { get; set; }

        /// <summary>
        /// Only declared here, so whatever parses the link must set both values.
        /// </summary>
        public string reportname { get; set; }
    }
}
