namespace TaxDeclaration
{
    //总机构信息
    public class AgencyInfoForm
    {
        //总机构名称
        public string AgencyName { get; set; }
        //总机构纳税人识别号
        public string AgencyTaxpayerId { get; set; }
        //应属总机构ˋ年度实际缴纳企业所得税税额
        public string PayableIncomeTax { get; set; }
        //各档次总机构分摊预缴比例对应的企业所得税税额
        public string ApportionedTaxAmount { get; set; }
        //根据总机构纳税人上一年度应纳税所得额计算的总机构当年本期分摊应预缴的所得税额
        public string AgencyVatInvoiceTaxAmount { get; set; }
        //各分支机构分摊预缴比例或预缴额对应的企业所得税税额，对于上一年度无应纳税所得额的，该项应为零
        public string BranchApportionedTaxAmount { get; set; }
        //是否享受小型微利企业优惠
        public string ExemptionReductionAmount { get; set; }
        //本期享受小型微利企业优惠的分支机构数
        public string ExemptionReductionDetail { get; set; }
    }
}
