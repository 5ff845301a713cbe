/*
 * Builds the parameters for posting a form entry. Its constructor picks fixed identifiers by
 * declaration kind, then makes a blocking HTTPS post and puts the returned encode value in
 * Caption.
 */
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 一表单请求链接解析实体
    /// </summary>
    public class YbnsrMainTbPostUrlData : BaseModel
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

        public string reportname { get; set; }

        public string Sequence { get; set; }

        public string Signature { get; set; }

        public string Caption { get; set; }

        public YbnsrMainTbPostUrlData(DeclareNature declareNature)
        {
            this.activity = "sbbEnterFlow";
            // Only DeclareNature.First gets an identifier; any other kind leaves reportname and
            // Sequence empty.
            this.reportname = declareNature == DeclareNature.First ? "bded3531-5721-4d7d-82b3-9a6ce20b50ac" : "";
            this.Sequence = declareNature == DeclareNature.First ? "bded3531-5721-4d7d-82b3-9a6ce20b50ac" : "";
            // Three cases: First, Correct3_0, or empty for any other kind.
            this.Signature = declareNature == DeclareNature.First ? "8e1a04ee-f8c8-4921-b8e9-f49a4832665d" : declareNature == DeclareNature.Correct3_0 ? "7d39ba03-c784-4ea5-ae2a-fdb76a1da6a2" : "";
            // Reuses the body cached by an earlier instance; if none, builds a JSON body wrapping
            // BridgeWorker._sbrxm.
            string yhjmPostData = string.IsNullOrEmpty(BridgeWorker._sbrUrl_YHJM) ? "{ \"string\":\"" + BridgeWorker._sbrxm + "\"}" : BridgeWorker._sbrUrl_YHJM;
            string getYhjm = HttpUtils.PostReqIgnoreCert("https://tysb.chongqing.chinatax.gov.cn:8083/quickview-service-xxpz/bd8571ef-47bb-4c0e-ae5e-46b2b5cf4ea9/bf34b46a-285f-448d-8556-088a73dd01f5", yhjmPostData);
            dynamic dynamicObj = JsonConvert.DeserializeObject(getYhjm);
            // A response without an encode field leaves Caption null.
            string encode = dynamicObj.encode;
            this.Caption = encode;
            // Caches the request body, not the response, so later instances post the same body.
            BridgeWorker._sbrUrl_YHJM = yhjmPostData;
        }
    }
}
