/*
 * Carries one deferred-payment record as string properties over private fields, with plain getters
 * and setters and no logic. Every value is stored and returned exactly as assigned, and unset ones
 * read as null.
 */
using System.Windows.Forms;
//类说明：优惠管理--延缴信息
namespace TaxDeclaration
{
    public class PrepaymentGridItem
    {
        #region 属性
        private string prepaymentTaxUuid;//延迟纳税
        public string PrepaymentTaxUuid
        {
            get { return prepaymentTaxUuid; }
            set { this.prepaymentTaxUuid = value; }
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
        private string registrationNo;//登记序号
        public string RegistrationNo
        {
            get { return registrationNo; }
            set { this.registrationNo = value; }
        }
        /// <summary>
        /// The period bounds are strings with no check that the start precedes the end, so callers
        /// must parse and compare them themselves.
        /// </summary>
        private string taxPeriodStart;//税费所属时期起
        public string TaxPeriodStart
        {
            get { return taxPeriodStart; }
            set { this.taxPeriodStart = value; }
        }
        private string taxPeriodEnd;//税费所属时期止
        public string TaxPeriodEnd
        {
            get { return taxPeriodEnd; }
            set { this.taxPeriodEnd = value; }
        }
        /// <summary>
        /// Total and balance are kept as separate text values. Nothing keeps the balance at or
        /// below the total or derives one from the other, so the caller must set and update both
        /// together.
        /// </summary>
        private string prepaymentTotal;//延缴总额
        public string PrepaymentTotal
        {
            get { return prepaymentTotal; }
            set { this.prepaymentTotal = value; }
        }
        private string prepaymentBalance;//延缴余额
        public string PrepaymentBalance
        {
            get { return prepaymentBalance; }
            set { this.prepaymentBalance = value; }
        }
        private string collectionMethodCode;//税款属性代码
        public string CollectionMethodCode
        {
            get { return collectionMethodCode; }
            set { this.collectionMethodCode = value; }
        }
        /// <summary>
        /// These codes are free text with no lookup or validation against a code list in this
        /// class, so an unknown code is stored unchanged.
        /// </summary>
        private string taxBureauCode;//主管税务机关代码
        public string TaxBureauCode
        {
            get { return taxBureauCode; }
            set { this.taxBureauCode = value; }
        }
        private string dataRegionCode;//税金归属地区
        public string DataRegionCode
        {
            get { return dataRegionCode; }
            set { this.dataRegionCode = value; }
        }
        private string industryCode;//行业代码
        public string IndustryCode
        {
            get { return industryCode; }
            set { this.industryCode = value; }
        }
        #endregion
    }
}
