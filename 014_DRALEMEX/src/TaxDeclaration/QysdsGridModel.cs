/*
 * Plain data holders for three grids (exemption rows, prepayment rows and branch rows) and for one
 * head-office declaration record. Each grid class wraps a single Items list of its row type. Each
 * row or record class exposes private string fields through get/set properties that contain no
 * logic. Identifiers, codes, dates, amounts, ratios and flags are all kept as strings, so any
 * parsing, formatting or range checking happens in the code that fills or reads these objects. No
 * member depends on another, so properties may be set in any order.
 */
using System.Collections.Generic;

/// <summary>
/// 企业所得税优惠事项备案界面数据类型
/// </summary>
namespace TaxDeclaration
{
    /// <summary>
    /// Container for exemption rows. The field has no initializer, so Items is null until assigned,
    /// and readers must check for null before iterating or create a list before adding.
    /// </summary>
    public class ExemptionGrid
    {
        private List<ExemptionItem> items;

        public List<ExemptionItem> Items
        {
            get { return items; }
            // The setter keeps the given list reference itself, so later changes the caller makes
            // through that list show through Items. Null is accepted.
            set { items = value; }
        }
    }

    /// <summary>
    /// One exemption row. An unset property reads as null rather than empty, and no setter trims,
    /// validates or converts its input.
    /// </summary>
    public class ExemptionItem
    {
         /// <summary>
         /// The UUID and registration serial are plain strings with no uniqueness rule here, so two
         /// items in one grid may carry the same values.
         /// </summary>
         private string voucherUuid;

        public string VoucherUuid
        {
            get { return voucherUuid; }
            set { voucherUuid = value; }
        }
         private string registrationSerial;

        public string RegistrationSerial
        {
            get { return registrationSerial; }
            set { registrationSerial = value; }
        }
         private string exemptionTaxItemCode;

        public string ExemptionTaxItemCode
        {
            get { return exemptionTaxItemCode; }
            set { exemptionTaxItemCode = value; }
        }
        private string taxItemCode;

        public string TaxItemCode
        {
            get { return taxItemCode; }
            set { taxItemCode = value; }
        }
        private string taxCategoryCode;

        public string TaxCategoryCode
        {
            get { return taxCategoryCode; }
            set { taxCategoryCode = value; }
        }
        private string exemptionCategoryCode;

        public string ExemptionCategoryCode
        {
            get { return exemptionCategoryCode; }
            set { exemptionCategoryCode = value; }
        }
        private string exemptionSubcategoryCode;

        public string ExemptionSubcategoryCode
        {
            get { return exemptionSubcategoryCode; }
            set { exemptionSubcategoryCode = value; }
        }

        private string exemptionDocumentCode;

        public string ExemptionDocumentCode
        {
            get { return exemptionDocumentCode; }
            set { exemptionDocumentCode = value; }
        }
        private string exemptionTypeCode;

        public string ExemptionTypeCode
        {
            get { return exemptionTypeCode; }
            set { exemptionTypeCode = value; }
        }
        private string exemptionMethodCode;

        public string ExemptionMethodCode
        {
            get { return exemptionMethodCode; }
            set { exemptionMethodCode = value; }
        }
        private string exemptionSubtypeCode;

        public string ExemptionSubtypeCode
        {
            get { return exemptionSubtypeCode; }
            set { exemptionSubtypeCode = value; }
        }

        /// <summary>
        /// Start and end dates are free text with no format held by the class. They are not
        /// compared, so an end earlier than the start is stored unchanged.
        /// </summary>
        private string exemptionStartDate;

        public string ExemptionStartDate
        {
            get { return exemptionStartDate; }
            set { exemptionStartDate = value; }
        }
        private string exemptionEndDate;

        public string ExemptionEndDate
        {
            get { return exemptionEndDate; }
            set { exemptionEndDate = value; }
        }
        private string exemptionNatureSummaryCode;

        public string ExemptionNatureSummaryCode
        {
            get { return exemptionNatureSummaryCode; }
            set { exemptionNatureSummaryCode = value; }
        }
        private string exemptionNatureCategoryCode;

        public string ExemptionNatureCategoryCode
        {
            get { return exemptionNatureCategoryCode; }
            set { exemptionNatureCategoryCode = value; }
        }
        private string exemptionNatureSubcategoryCode;

        public string ExemptionNatureSubcategoryCode
        {
            get { return exemptionNatureSubcategoryCode; }
            set { exemptionNatureSubcategoryCode = value; }
        }
        /// <summary>
        /// Ratio, rate and amount are separate strings with no link between them in this class.
        /// Setting one never recomputes or clears the others.
        /// </summary>
        private string reductionRatio;

        public string ReductionRatio
        {
            get { return reductionRatio; }
            set { reductionRatio = value; }
        }
     
        private string reductionRate;

        public string ReductionRate
        {
            get { return reductionRate; }
            set { reductionRate = value; }
        }
        private string reductionAmount;

        public string ReductionAmount
        {
            get { return reductionAmount; }
            set { reductionAmount = value; }
        }
        private string actualReliefDate;

        public string ActualReliefDate
        {
            get { return actualReliefDate; }
            set { actualReliefDate = value; }
        }
    }

    /// <summary>
    /// Container for prepayment rows that works like ExemptionGrid: Items is null until assigned
    /// and holds whatever list reference was set.
    /// </summary>
    public class PrepaymentGrid
    {
        private List<PrepaymentItem> items;

        public List<PrepaymentItem> Items
        {
            get { return items; }
            set { items = value; }
        }
    }

    /// <summary>
    /// One prepayment row. Like ExemptionItem, it stores each value as a string exactly as
    /// assigned, including null.
    /// </summary>
    public class PrepaymentItem
    {
         private string prepaymentUuid;

        public string PrepaymentUuid
        {
            get { return prepaymentUuid; }
            set { prepaymentUuid = value; }
        }
         private string prepaymentTaxItemCode;

        public string PrepaymentTaxItemCode
         {
             get { return prepaymentTaxItemCode; }
             set { prepaymentTaxItemCode = value; }
         }
         private string prepaymentTaxCategoryCode;

        public string PrepaymentTaxCategoryCode
         {
             get { return prepaymentTaxCategoryCode; }
             set { prepaymentTaxCategoryCode = value; }
         }
         private string prepaymentRegistrationSerial;

        public string PrepaymentRegistrationSerial
         {
             get { return prepaymentRegistrationSerial; }
             set { prepaymentRegistrationSerial = value; }
         }
         /// <summary>
         /// The tax period bounds are strings, not dates, and nothing here relates them to each
         /// other or to any exemption dates.
         /// </summary>
         private string taxPeriodStart;

        public string TaxPeriodStart
         {
             get { return taxPeriodStart; }
             set { taxPeriodStart = value; }
         }
         private string taxPeriodEnd;

        public string TaxPeriodEnd
         {
             get { return taxPeriodEnd; }
             set { taxPeriodEnd = value; }
         }
         /// <summary>
         /// Any arithmetic between total and balance needs the caller to parse them first, since
         /// this class only stores their text.
         /// </summary>
         private string prepaymentTotal;

        public string PrepaymentTotal
         {
             get { return prepaymentTotal; }
             set { prepaymentTotal = value; }
         }
         private string prepaymentBalance;

        public string PrepaymentBalance
         {
             get { return prepaymentBalance; }
             set { prepaymentBalance = value; }
         }
         private string collectionMethodCode;

        public string CollectionMethodCode
         {
             get { return collectionMethodCode; }
             set { collectionMethodCode = value; }
         }
         private string taxAuthorityCode;

        public string TaxAuthorityCode
         {
             get { return taxAuthorityCode; }
             set { taxAuthorityCode = value; }
         }
         private string actualLocationCode;

        public string ActualLocationCode
         {
             get { return actualLocationCode; }
             set { actualLocationCode = value; }
         }
         private string industryCode;

        public string IndustryCode
         {
             get { return industryCode; }
             set { industryCode = value; }
         }
    }

    /// <summary>
    /// Flat record for a single head-office declaration rather than a grid row. None of the grid
    /// classes here holds it in a list.
    /// </summary>
    public class HeadOfficeDeclarationVO
    {
        private string branchAllocationHeadOfficeUuid;

        public string BranchAllocationHeadOfficeUuid
        {
            get { return branchAllocationHeadOfficeUuid; }
            set { branchAllocationHeadOfficeUuid = value; }
        }
        private string voucherSerial;

        public string VoucherSerial
        {
            get { return voucherSerial; }
            set { voucherSerial = value; }
        }
        private string declarationUuid;

        public string DeclarationUuid
        {
            get { return declarationUuid; }
            set { declarationUuid = value; }
        }
        private string taxPeriodStart;

        public string TaxPeriodStart
        {
            get { return taxPeriodStart; }
            set { taxPeriodStart = value; }
        }
        private string taxPeriodEnd;

        public string TaxPeriodEnd
        {
            get { return taxPeriodEnd; }
            set { taxPeriodEnd = value; }
        }
        private string headOfficeTaxpayerId;

        public string HeadOfficeTaxpayerId
        {
            get { return headOfficeTaxpayerId; }
            set { headOfficeTaxpayerId = value; }
        }
        private string headOfficeRegistrationSerial;

        public string HeadOfficeRegistrationSerial
        {
            get { return headOfficeRegistrationSerial; }
            set { headOfficeRegistrationSerial = value; }
        }
        /// <summary>
        /// The payable amount and the head-office, fiscal and branch allocation amounts are
        /// independent strings. This class neither sums them nor relates the allocations to the
        /// payable amount.
        /// </summary>
        private string payableTaxAmount;

        public string PayableTaxAmount
        {
            get { return payableTaxAmount; }
            set { payableTaxAmount = value; }
        }
        private string headOfficeAllocatedTaxAmount;

        public string HeadOfficeAllocatedTaxAmount
        {
            get { return headOfficeAllocatedTaxAmount; }
            set { headOfficeAllocatedTaxAmount = value; }
        }
        private string headOfficeFiscalAllocationAmount;

        public string HeadOfficeFiscalAllocationAmount
        {
            get { return headOfficeFiscalAllocationAmount; }
            set { headOfficeFiscalAllocationAmount = value; }
        }
        private string branchAllocatedTaxAmount;

        public string BranchAllocatedTaxAmount
        {
            get { return branchAllocatedTaxAmount; }
            set { branchAllocatedTaxAmount = value; }
        }
        /// <summary>
        /// The exemption flag and ratio are not tied together here, so a ratio can be set whatever
        /// the flag holds. The flag's accepted values are not defined by this class.
        /// </summary>
        private string isReductionExempt;

        public string IsReductionExempt
        {
            get { return isReductionExempt; }
            set { isReductionExempt = value; }
        }
        private string reductionExemptionRatio;

        public string ReductionExemptionRatio
        {
            get { return reductionExemptionRatio; }
            set { reductionExemptionRatio = value; }
        }
        /// <summary>
        /// The supplementary flag is a string, not a bool, so its values follow the convention of
        /// the code that sets it, and an unset flag reads as null.
        /// </summary>
        private string supplementaryDeclarationFlag;

        public string SupplementaryDeclarationFlag
        {
            get { return supplementaryDeclarationFlag; }
            set { supplementaryDeclarationFlag = value; }
        }
    }
    /// <summary>
    /// Container for branch rows of type EnterpriseTaxBranchRow. As with the other grids, Items
    /// stays null until assigned and shares the list reference it is given.
    /// </summary>
    public class BranchGrid
    {
        private List<EnterpriseTaxBranchRow> items;

        public List<EnterpriseTaxBranchRow> Items
        {
            get { return items; }
            set { items = value; }
        }
    }
}
