/*
 * Holds one tax relief record as string properties over private fields, with plain getters and
 * setters and no validation or derived values. The two groups of category and subcategory codes
 * are independent properties. Any consistency within a group or between the two groups is left to
 * the code that fills the object.
 */
using System.Windows.Forms;
//类说明：优惠管理--减免税信息
namespace TaxDeclaration
{
    public class ReliefGridItem
    {
        #region 属性
        private string voucherUuid;//优惠凭证
        public string VoucherUuid
        {
            get { return voucherUuid; }
            set { this.voucherUuid = value; }
        }
        private string registrationNo;//登记序号
        public string RegistrationNo
        {
            get { return registrationNo; }
            set { this.registrationNo = value; }
        }
        private string reliefTaxCategoryCode;//减免税审批事项代码
        public string ReliefTaxCategoryCode
        {
            get { return reliefTaxCategoryCode; }
            set { this.reliefTaxCategoryCode = value; }
        }
        private string taxItemCode;//征收项目代码
        public string TaxItemCode
        {
            get { return taxItemCode; }
            set { this.taxItemCode = value; }
        }
        private string taxSubItemCode;//征收品目代码
        public string TaxSubItemCode
        {
            get { return taxSubItemCode; }
            set { this.taxSubItemCode = value; }
        }
        /// <summary>
        /// Category and subcategory codes are set separately, so a subcategory that does not belong
        /// to its category is accepted. Setting one never clears or updates the other.
        /// </summary>
        private string reliefCategoryCode;//减免性质大类代码
        public string ReliefCategoryCode
        {
            get { return reliefCategoryCode; }
            set { this.reliefCategoryCode = value; }
        }
        private string reliefSubCategoryCode;//减免性质小类代码
        public string ReliefSubCategoryCode
        {
            get { return reliefSubCategoryCode; }
            set { this.reliefSubCategoryCode = value; }
        }
        private string reliefDocumentCode; //减免文件代码
        public string ReliefDocumentCode
        {
            get { return reliefDocumentCode; }
            set { this.reliefDocumentCode = value; }
        }
        private string reliefTypeCode;//减免类型
        public string ReliefTypeCode
        {
            get { return reliefTypeCode; }
            set { this.reliefTypeCode = value; }
        }
        private string reliefMethodCode;//减免方式
        public string ReliefMethodCode
        {
            get { return reliefMethodCode; }
            set { this.reliefMethodCode = value; }
        }
        private string reliefMaterialTypeCode;//减免子类型
        public string ReliefMaterialTypeCode
        {
            get { return reliefMaterialTypeCode; }
            set { this.reliefMaterialTypeCode = value; }
        }
        /// <summary>
        /// Relief start and end dates are strings, so an end before the start or an unparseable
        /// date is stored as given. Range checks need the caller to parse both dates.
        /// </summary>
        private string reliefStartDate;//减免起期
        public string ReliefStartDate
        {
            get { return reliefStartDate; }
            set { this.reliefStartDate = value; }
        }
        private string reliefEndDate;//减免止期
        public string ReliefEndDate
        {
            get { return reliefEndDate; }
            set { this.reliefEndDate = value; }
        }
        /// <summary>
        /// This second group of summary, category and subcategory codes has no link to the group
        /// above. Both groups keep whatever values were assigned, even when they differ.
        /// </summary>
        private string reliefNatureSummaryCode;//实际减免性质汇总代码
        public string ReliefNatureSummaryCode
        {
            get { return reliefNatureSummaryCode; }
            set { this.reliefNatureSummaryCode = value; }
        }
        private string reliefNatureCategoryCode;//实际减免性质大类代码
        public string ReliefNatureCategoryCode
        {
            get { return reliefNatureCategoryCode; }
            set { this.reliefNatureCategoryCode = value; }
        }
        private string reliefNatureSubCode;//实际减免性质小类代码
        public string ReliefNatureSubCode
        {
            get { return reliefNatureSubCode; }
            set { this.reliefNatureSubCode = value; }
        }
        /// <summary>
        /// Basis, ratio and amount are each plain text, and nothing derives one from another, so
        /// changing the ratio does not recompute the amount. For instance, a ratio of "0.5" beside
        /// an amount of "100" is stored as two unrelated strings.
        /// </summary>
        private string reductionBasis;//减征幅度
        public string ReductionBasis
        {
            get { return reductionBasis; }
            set { this.reductionBasis = value; }
        }
        private string reductionRatio;//减征税（费）率
        public string ReductionRatio
        {
            get { return reductionRatio; }
            set { this.reductionRatio = value; }
        }
        private string reductionAmount;//减征额度
        public string ReductionAmount
        {
            get { return reductionAmount; }
            set { this.reductionAmount = value; }
        }
        /// <summary>
        /// The reduction date is also text, with no check that it falls between the relief start
        /// and end dates.
        /// </summary>
        private string reductionDate;//实际减征日期
        public string ReductionDate
        {
            get { return reductionDate; }
            set { this.reductionDate = value; }
        }
        #endregion
    }
}
