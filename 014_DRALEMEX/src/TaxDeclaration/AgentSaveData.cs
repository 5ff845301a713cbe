/*
 * Bundles enterprise and declaration type codes, main-business tax data, exemption attachment data
 * and an assessed sales amount into one object that SaveXgmZzsData receives.
 */
namespace TaxDeclaration
{
    public class AgentSaveData
    {
        public QylxType qylxType { get; set; }      //企业类型代码
        public DeclareNature declareType { get; set; }  //纳税人类型代码
        public MainData mainData { get; set; }  //包含主营业务中的货物及服务的税种信息
        public DeduceOrFreeTbPostData deduceOrFreeTbPostData { get; set; }  //附表减免税数据提交
        public string DeclaredSalesAmount { get; set; }       //核定销售额（核定征收方式为核定销售额时，必须携带）
    }
}
