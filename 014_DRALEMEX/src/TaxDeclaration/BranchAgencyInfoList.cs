namespace TaxDeclaration
{
    //分支机构信息
    public class BranchAgencyInfoList
    {
        //分支机构登记序号
        public string BranchRegistrationNo { get; set; }
        //分支机构主管税务机关代码
        public string BranchTaxAuthorityCode { get; set; }
        //分支机构类型；1-“非重点产业领域内就地预缴且不跨地区（设区市，计划单列市）经营”  2-“总机构指定非重点产业分支机构预缴”
        public string BranchTypeCategory { get; set; }
        //分支机构纳税人识别号
        public string BranchTaxpayerId { get; set; }
        //分支机构名称
        public string BranchName { get; set; }
        //分支机构营收总额
        public string BranchIncomeTotal { get; set; }
        //分支机构工资总额
        public string BranchWageTotal { get; set; }
        //分支机构资产总额
        public string BranchAssetTotal { get; set; }
        //分支机构分摊比例
        public string InvoiceRatio { get; set; }
        //分支机构分摊税额
        public string InvoiceTaxAmount { get; set; }
        //是否小型微利企业优惠；0-N；1-Y
        public string BranchExemptionAmount { get; set; }
        //减免金额
        public string ExemptionAmount { get; set; }
        //小型微利企业优惠比例
        public string ExemptionDetail { get; set; }
    }
}
