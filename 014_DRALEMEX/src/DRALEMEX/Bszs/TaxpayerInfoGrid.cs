/*
 * Holds one record of levy item, period, rate, budget and authority codes, with every value kept
 * as a string, so dates, rates, ratios and flags arrive here as text and are neither parsed nor
 * range-checked by this type.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// It has no constructor or initializers, so each property stays null until a caller sets it.
    /// </summary>
    public class TaxpayerInfoGrid
    {
		
        /// <summary>
        /// Record identifier stored as plain text; nothing here generates it or checks its format.
        /// </summary>
        public string RecordUuid { get; set; }

        //登记序号
        public string RegistrationSerial { get; set; }

        //作废标志
        public string VoidFlag { get; set; }

        /// <summary>
        /// A second identifier, held separately from RecordUuid; this type does not relate the two.
        /// </summary>
        public string DocumentUuid { get; set; }

        //征收项目代码
        public string TaxItemCode { get; set; }

        //征收品目代码
        public string TaxCategoryCode { get; set; }

        //征收子目代码
        public string LevyItemCode { get; set; }

        //认定有效期起
        public string EffectiveStartDate { get; set; }

        //认定有效期止
        public string EffectiveEndDate { get; set; }

        //行业代码
        public string IndustryCode { get; set; }

        //申报期限代码
        public string DeclarationPeriodCode { get; set; }

        //纳税期限代码
        public string TaxPeriodCode { get; set; }

        //税率或单位税额
        public string TaxAmount { get; set; }

        //预算科目代码
        public string BudgetSubjectCode { get; set; }

        //征收率
        public string TaxRate { get; set; }

        //预算分配比例代码
        public string AllocationRatioCode { get; set; }

        //收款国库代码
        public string TaxCollectionCode { get; set; }

        //缴款期限代码
        public string PaymentDeadlineCode { get; set; }

        //征收代理方式代码
        public string LevyMethodCode { get; set; }

        //主管税务所（科、分局）代码
        public string TaxAuthorityCode { get; set; }

        //录入人代码
        public string EnteredByCode { get; set; }

        //录入日期
        public string EntryDate { get; set; }

        //修改人代码
        public string ModifiedByCode { get; set; }

        //修改日期
        public string ModifiedDate { get; set; }

        //数据归属地区
        public string DataPeriod { get; set; }

        //有效标志
        public string ValidFlag { get; set; }

        //征收项目城乡标志代码
        public string TaxSubItemCode { get; set; }

        /// <summary>
        /// Stored independently of TaxAuthorityCode, so nothing here keeps the two codes
        /// consistent.
        /// </summary>
        public string BranchCode { get; set; }

        //缴费级次代码
        public string PaymentBasisCode { get; set; }

        /// <summary>
        /// Separate from TaxItemCode and LevyItemCode; each is set on its own, so filling one
        /// leaves the others null.
        /// </summary>
        public string LevyTaxItemCode { get; set; }

        //是否主要征收品目
        public string IsTaxable { get; set; }

        //收入关系表对应国地分税关系表的Uuid
        public string TaxAdministrationUuid { get; set; }
    }
}
