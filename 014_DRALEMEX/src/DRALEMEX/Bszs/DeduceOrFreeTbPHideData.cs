/*
 * Carries the values posted as the phidden part of the tax-offset declaration form: taxpayer and
 * responsible-person names, a remark, a modify flag and per-visit declaration identifiers, all
 * plain strings set by the caller.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 免抵退税额抵减额申报界面，post数据的phidden参数模型
    /// </summary>
    class DeduceOrFreeTbPHideData : BaseModel
    {
        public string ismodify { get; set; }//是否修改生产：Y
        public string TaxpayerName { get; set; }//纳税人名称
        public string ver_hidd { get; set; }//不明，赋空字符串
        public string ResponsiblePerson { get; set; }//纳税人名称，与纳税人名称相同
        public string Remark { get; set; }//备注，空
        public string DeclarationUuid { get; set; }//通常，每进入申报界面，都有个新的sbuuid值（GUID值）
        public string OnlineDeclarationId { get; set; }//（个性化登记的）纳税人名称，与纳税人名称相同

    }
}
