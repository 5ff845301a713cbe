/*
 * Carries one corporate tax return as a flat set of string values. Each value sits in its own
 * private field behind a public property, and the getter and setter pass it through unchanged.
 * Nothing here parses, validates, totals or cross-checks values, so amounts, ratios, dates, flags
 * and counts are kept exactly as assigned. Callers create an instance with the empty constructor
 * and fill properties in any order; a reader gets back the last value written, or null.
 */
using System.Xml.Serialization;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// Every member below is a pass-through property over exactly one private field, so adding a
    /// value means adding both a field and a property here.
    /// </summary>
    public class CorporateTaxReturn
    {

        /// <summary>
        /// No field has an initializer, so a fresh instance returns null from every getter; an
        /// empty string assigned by a caller is kept and is distinct from null.
        /// </summary>
        private string headOfficeList;
        private string taxpayerTypeCode;
        private string crossCityCountyFlag;
        private string jointDistributionFlag;
        /// <summary>
        /// Ratios keep the text given, so "0.5" and "50%" are both stored unchanged; whatever reads
        /// them must know which form was written.
        /// </summary>
        private string jointDistributionRatio;
        /// <summary>
        /// Amounts are text too: comparing or summing PayableTaxAmount, DeclaredTaxAmount,
        /// AvailableBalance and the rest needs parsing by the caller, and a value such as "abc" is
        /// stored without error.
        /// </summary>
        private string payableTaxAmount;
        private string declaredTaxAmount;
        private string availableBalance;
        private string payableAmount;
        private string targetTaxAmount;
        private string paymentMethodCode;
        private string isSpecialEnterpriseFlag;
        private string incomeAllocationFlag;
        /// <summary>
        /// No date format is enforced, so an unparseable date, or a cancellation date earlier than
        /// the registration date, is stored without complaint.
        /// </summary>
        private string registrationDate;
        private string cancellationDate;
        private string mainBusinessRatio;
        /// <summary>
        /// Each "table" field holds one string, so any table structure has to be encoded into that
        /// text and decoded from it by the caller.
        /// </summary>
        private string headOfficeApportionmentTable;
        private string headOfficeFixedAssetApportionment;
        private string branchApportionmentTable;
        private string reductionDeductionFlag;
        /// <summary>
        /// This field is separate from paymentMethodCode; setting one property never changes the
        /// other.
        /// </summary>
        private string paymentMethod;
        private string declarationPeriodType;
        /// <summary>
        /// These averages are stored independently of the numbered beginning and ending figures
        /// below, and no code here computes one from the other.
        /// </summary>
        private string employeeCountAverage;
        private string totalAssetsAverage;
        private string estimatedProfitBase;
        private string assessedIncomeTax;
        private string isFinancialStatementFiled;
        private string currentPeriodEndEmployees;
        private string currentPeriodEndTotalAssets;
        private string restrictedIndustryFlag;
        private string smallMicroEnterpriseFlag;
        /// <summary>
        /// The numbered fields form beginning/ending pairs for indices 1 to 4, for employees and
        /// for assets; for example, ending employees for index 2 lives in endingEmployees2 and is
        /// reached through EndingEmployees2.
        /// </summary>
        private string beginningEmployees1;
        private string endingEmployees1;
        private string beginningEmployees2;
        private string endingEmployees2;
        private string beginningEmployees3;
        private string endingEmployees3;
        private string beginningEmployees4;
        private string endingEmployees4;
        private string beginningAssets1;
        private string endingAssets1;
        private string beginningAssets2;
        private string endingAssets2;
        private string beginningAssets3;
        private string endingAssets3;
        private string beginningAssets4;
        private string endingAssets4;
        public string HeadOfficeList
        {
            get { return headOfficeList; }
            set { headOfficeList = value; }
        }
        public string TaxpayerTypeCode
        {
            get { return taxpayerTypeCode; }
            set { taxpayerTypeCode = value; }
        }
        /// <summary>
        /// Both accessors use crossCityCountyFlag, so this property name, not the field name, is
        /// what outside code uses to reach that value.
        /// </summary>
        public string kdsAndkxqFlag
        {
            get { return crossCityCountyFlag; }
            set { crossCityCountyFlag = value; }
        }
        public string JointDistributionFlag
        {
            get { return jointDistributionFlag; }
            set { jointDistributionFlag = value; }
        }
        public string JointDistributionRatio
        {
            get { return jointDistributionRatio; }
            set { jointDistributionRatio = value; }
        }
        public string PayableTaxAmount
        {
            get { return payableTaxAmount; }
            set { payableTaxAmount = value; }
        }
        public string DeclaredTaxAmount
        {
            get { return declaredTaxAmount; }
            set { declaredTaxAmount = value; }
        }
        public string AvailableBalance
        {
            get { return availableBalance; }
            set { availableBalance = value; }
        }
        public string PayableAmount
        {
            get { return payableAmount; }
            set { payableAmount = value; }
        }
        public string TargetTaxAmount
        {
            get { return targetTaxAmount; }
            set { targetTaxAmount = value; }
        }
        public string PaymentMethodCode
        {
            get { return paymentMethodCode; }
            set { paymentMethodCode = value; }
        }
        public string IsSpecialEnterpriseFlag
        {
            get { return isSpecialEnterpriseFlag; }
            set { isSpecialEnterpriseFlag = value; }
        }
        public string IncomeAllocationFlag
        {
            get { return incomeAllocationFlag; }
            set { incomeAllocationFlag = value; }
        }
        public string RegistrationDate
        {
            get { return registrationDate; }
            set { registrationDate = value; }
        }
        public string CancellationDate
        {
            get { return cancellationDate; }
            set { cancellationDate = value; }
        }
        public string MainBusinessRatio
        {
            get { return mainBusinessRatio; }
            set { mainBusinessRatio = value; }
        }
        public string HeadOfficeApportionmentTable
        {
            get { return headOfficeApportionmentTable; }
            set { headOfficeApportionmentTable = value; }
        }
        public string HeadOfficeFixedAssetApportionment
        {
            get { return headOfficeFixedAssetApportionment; }
            set { headOfficeFixedAssetApportionment = value; }
        }
        public string BranchApportionmentTable
        {
            get { return branchApportionmentTable; }
            set { branchApportionmentTable = value; }
        }
        public string ReductionDeductionFlag

        {
            get { return reductionDeductionFlag; }
            set { reductionDeductionFlag = value; }
        }
        public string PaymentMethod
        {
            get { return paymentMethod; }
            set { paymentMethod = value; }
        }
        public string DeclarationPeriodType
        {
            get { return declarationPeriodType; }
            set { declarationPeriodType = value; }
        }
        /// <summary>
        /// Setting CurrentPeriodEndEmployees or the numbered counts leaves this value as it was,
        /// because nothing here recalculates it.
        /// </summary>
        public string EmployeeCountAverage
        {
            get { return employeeCountAverage; }
            set { employeeCountAverage = value; }
        }
        public string TotalAssetsAverage
        {
            get { return totalAssetsAverage; }
            set { totalAssetsAverage = value; }
        }
        public string EstimatedProfitBase
        {
            get { return estimatedProfitBase; }
            set { estimatedProfitBase = value; }
        }
        public string CurrentPeriodEndEmployees
        {
            get { return currentPeriodEndEmployees; }
            set { currentPeriodEndEmployees = value; }
        }
        public string CurrentPeriodEndTotalAssets
        {
            get { return currentPeriodEndTotalAssets; }
            set { currentPeriodEndTotalAssets = value; }
        }
        public string RestrictedIndustryFlag
        {
            get { return restrictedIndustryFlag; }
            set { restrictedIndustryFlag = value; }
        }
        public string SmallMicroEnterpriseFlag
        {
            get { return smallMicroEnterpriseFlag; }
            set { smallMicroEnterpriseFlag = value; }
        }
        /// <summary>
        /// The numbered properties follow the field order: employees 1 to 4, then assets 1 to 4,
        /// with beginning before ending each time.
        /// </summary>
        public string BeginningEmployees1
        {
            get { return beginningEmployees1; }
            set { beginningEmployees1 = value; }
        }
        public string EndingEmployees1
        {
            get { return endingEmployees1; }
            set { endingEmployees1 = value; }
        }
        public string BeginningEmployees2
        {
            get { return beginningEmployees2; }
            set { beginningEmployees2 = value; }
        }
        public string EndingEmployees2
        {
            get { return endingEmployees2; }
            set { endingEmployees2 = value; }
        }
        public string BeginningEmployees3
        {
            get { return beginningEmployees3; }
            set { beginningEmployees3 = value; }
        }
        public string EndingEmployees3
        {
            get { return endingEmployees3; }
            set { endingEmployees3 = value; }
        }
        public string BeginningEmployees4
        {
            get { return beginningEmployees4; }
            set { beginningEmployees4 = value; }
        }
        public string EndingEmployees4
        {
            get { return endingEmployees4; }
            set { endingEmployees4 = value; }
        }
        public string BeginningAssets1
        {
            get { return beginningAssets1; }
            set { beginningAssets1 = value; }
        }
        public string EndingAssets1
        {
            get { return endingAssets1; }
            set { endingAssets1 = value; }
        }
        public string BeginningAssets2
        {
            get { return beginningAssets2; }
            set { beginningAssets2 = value; }
        }
        public string EndingAssets2
        {
            get { return endingAssets2; }
            set { endingAssets2 = value; }
        }
        public string BeginningAssets3
        {
            get { return beginningAssets3; }
            set { beginningAssets3 = value; }
        }
        public string EndingAssets3
        {
            get { return endingAssets3; }
            set { endingAssets3 = value; }
        }
        public string BeginningAssets4
        {
            get { return beginningAssets4; }
            set { beginningAssets4 = value; }
        }
        public string EndingAssets4
        {
            get { return endingAssets4; }
            set { endingAssets4 = value; }
        }
        /// <summary>
        /// These last two properties are declared after the asset properties even though their
        /// fields sit earlier; each still reads and writes only its own field.
        /// </summary>
        public string AssessedIncomeTax
        {
            get { return assessedIncomeTax; }
            set { assessedIncomeTax = value; }
        }
        /// <summary>
        /// This is a string, not a bool, so any text is accepted; the code that reads it decides
        /// what counts as filed.
        /// </summary>
        public string IsFinancialStatementFiled
        {
            get { return isFinancialStatementFiled; }
            set { isFinancialStatementFiled = value; }
        }

        /// <summary>
        /// The constructor does no work, so every field starts null and the object is filled by
        /// assigning properties afterward.
        /// </summary>
        public CorporateTaxReturn()
        {
        }
    }
}
