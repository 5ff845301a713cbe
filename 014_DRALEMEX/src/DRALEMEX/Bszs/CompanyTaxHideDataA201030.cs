namespace DRALEMEX.Bszs
{
    public class CompanyTaxHideDataA201030 : BaseModel //隐藏数据
    {
        /// <summary>
        ///     小型微利企业标识
        /// </summary>
        public string SmallProfitEnterprise { get; set; }

        /// <summary>
        ///     表单标识
        /// </summary>
        public string FormId { get; set; }

        /// <summary>
        ///     申报UUID
        /// </summary>
        public string DeclarationUuid { get; set; }

        public string SelfDeclaration { get; set; }

        /// <summary>
        ///     税款属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }

        /// <summary>
        ///     税款属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }

        /// <summary>
        ///     项目代码
        /// </summary>
        public string TaxItemCode33 { get; set; }

        /// <summary>
        ///     项目代码
        /// </summary>
        public string TaxItemCode34 { get; set; }

        /// <summary>
        ///     项目名称
        /// </summary>
        public string TaxItemName33 { get; set; }

        public string FiscalPaymentRemark { get; set; }
    }
}
