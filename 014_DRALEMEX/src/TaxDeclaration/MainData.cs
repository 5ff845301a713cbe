/*
 * AgentSaveData holds one MainData in its mainData property, splitting main-business tax data into
 * two halves.
 */
namespace TaxDeclaration
{
    //附表附加税信息保存申报数据对象   Bszs_Zzs_Savedata_MainData
    //主营业务的货物和服务的税费信息
    public class MainData
    {
        public GoodsSaveData GoodsData { get; set; }    //货物及劳务保存申报数据
        public ServSaveData ServData { get; set; }      //服务、不动产和无形资产保存申报数据
    }
}
