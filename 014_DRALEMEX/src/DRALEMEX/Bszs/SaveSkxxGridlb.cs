/*
 * Carries one row of declaration data as thirty string properties plus two nested lists, one of
 * LevyItemRow and one of SaveZspmGridlb. Every member is a plain get/set over a private field with
 * no parsing, defaults or checks, so amounts, rates and periods stay exactly the text the caller
 * puts in. The nested lists start null and are passed by reference, so whoever fills the row must
 * create them. Edits made through a list returned by a getter change this object's contents.
 */
namespace DRALEMEX.Bszs {
    using System.Collections.Generic;
    
    
    /// <summary>
    /// No constructor is declared, so every string starts null and both lists start null rather
    /// than empty; calling Add on a list property before assigning one throws a
    /// NullReferenceException.
    /// </summary>
    public class SaveSkxxGridlb {
        
        private string receiptSequence;
        
        private string modifierCode;
        
        /// <summary>
        /// Amounts such as this one, payableSurcharge, currentPeriodTaxDue, reliefAmount and
        /// currentPeriodPaidTax are strings, so no arithmetic or rounding happens here. Any sum
        /// must parse them first, and a null or empty value is not treated as zero.
        /// </summary>
        private string currentPeriodAdjustmentAmount;
        
        /// <summary>
        /// levyRate and taxRate are separate strings; nothing here derives one from the other or
        /// checks them against the amounts.
        /// </summary>
        private string levyRate;
        
        private string payableSurcharge;
        
        private string levyItemCode;
        
        private string taxAffairCode;
        
        /// <summary>
        /// Start and end of the period are two unrelated strings, so nothing here checks that the
        /// start precedes taxPeriodEnd or that either is a valid date.
        /// </summary>
        private string taxPeriodStart;
        
        private string currentPeriodTaxDue;
        
        private string quickDeduction;
        
        private string recognitionVoucherId;
        
        private string reliefTypeCode;
        
        private string taxRate;
        
        private string paymentBasis;
        
        private string declarationId;
        
        /// <summary>
        /// Stored as text, with no time zone or format applied, so two entries can only be ordered
        /// correctly if callers use one fixed format.
        /// </summary>
        private string dataEntryTime;
        
        private string reliefAmount;
        
        private string currentPeriodPaidTax;
        
        /// <summary>
        /// This code is independent of the TaxCategoryCode inside each row of the two nested lists;
        /// changing one does not update the others.
        /// </summary>
        private string taxCategoryCode;
        
        private string voucherSequence;
        
        private string entryClerkCode;
        
        private string taxPeriodEnd;
        
        private string recordId;
        
        private string dataRegion;
        
        private string inspectionItem;
        
        private string taxDeadlineCode;
        
        private string filingDeadlineCode;
        
        private string paymentDeadlineCode;
        
        /// <summary>
        /// Separate from LevyItemRow.LevySubItemCode in the nested grid; the two can disagree
        /// because nothing here copies or compares them.
        /// </summary>
        private string levySubItemCode;
        
        /// <summary>
        /// Rows beneath this record, each a tax category and levy sub-item pair; stays null until a
        /// list is assigned through LevyItemGrid.
        /// </summary>
        private System.Collections.Generic.List<DRALEMEX.Bszs.LevyItemRow> levyItemGrid;
        
        /// <summary>
        /// Backing field for the zspmGrid property, which is the only member that reads or replaces
        /// this list.
        /// </summary>
        private System.Collections.Generic.List<DRALEMEX.Bszs.SaveZspmGridlb> taxCategoryGrid;
        
        private string identityVerified;
        
        public string ReceiptSequence {
            get {
                return receiptSequence;
            }
            set {
                receiptSequence = value;
            }
        }
        
        public string ModifierCode {
            get {
                return modifierCode;
            }
            set {
                modifierCode = value;
            }
        }
        
        public string CurrentPeriodAdjustmentAmount {
            get {
                return currentPeriodAdjustmentAmount;
            }
            set {
                currentPeriodAdjustmentAmount = value;
            }
        }
        
        public string LevyRate {
            get {
                return levyRate;
            }
            set {
                levyRate = value;
            }
        }
        
        public string PayableSurcharge {
            get {
                return payableSurcharge;
            }
            set {
                payableSurcharge = value;
            }
        }
        
        public string LevyItemCode {
            get {
                return levyItemCode;
            }
            set {
                levyItemCode = value;
            }
        }
        
        public string TaxAffairCode {
            get {
                return taxAffairCode;
            }
            set {
                taxAffairCode = value;
            }
        }
        
        public string TaxPeriodStart {
            get {
                return taxPeriodStart;
            }
            set {
                taxPeriodStart = value;
            }
        }
        
        public string CurrentPeriodTaxDue {
            get {
                return currentPeriodTaxDue;
            }
            set {
                currentPeriodTaxDue = value;
            }
        }
        
        public string QuickDeduction {
            get {
                return quickDeduction;
            }
            set {
                quickDeduction = value;
            }
        }
        
        public string RecognitionVoucherId {
            get {
                return recognitionVoucherId;
            }
            set {
                recognitionVoucherId = value;
            }
        }
        
        public string ReliefTypeCode {
            get {
                return reliefTypeCode;
            }
            set {
                reliefTypeCode = value;
            }
        }
        
        public string TaxRate {
            get {
                return taxRate;
            }
            set {
                taxRate = value;
            }
        }
        
        public string PaymentBasis {
            get {
                return paymentBasis;
            }
            set {
                paymentBasis = value;
            }
        }
        
        public string DeclarationId {
            get {
                return declarationId;
            }
            set {
                declarationId = value;
            }
        }
        
        public string DataEntryTime {
            get {
                return dataEntryTime;
            }
            set {
                dataEntryTime = value;
            }
        }
        
        public string ReliefAmount {
            get {
                return reliefAmount;
            }
            set {
                reliefAmount = value;
            }
        }
        
        public string CurrentPeriodPaidTax {
            get {
                return currentPeriodPaidTax;
            }
            set {
                currentPeriodPaidTax = value;
            }
        }
        
        public string TaxCategoryCode {
            get {
                return taxCategoryCode;
            }
            set {
                taxCategoryCode = value;
            }
        }
        
        public string VoucherSequence {
            get {
                return voucherSequence;
            }
            set {
                voucherSequence = value;
            }
        }
        
        public string EntryClerkCode {
            get {
                return entryClerkCode;
            }
            set {
                entryClerkCode = value;
            }
        }
        
        public string TaxPeriodEnd {
            get {
                return taxPeriodEnd;
            }
            set {
                taxPeriodEnd = value;
            }
        }
        
        public string RecordId {
            get {
                return recordId;
            }
            set {
                recordId = value;
            }
        }
        
        public string DataRegion {
            get {
                return dataRegion;
            }
            set {
                dataRegion = value;
            }
        }
        
        public string InspectionItem {
            get {
                return inspectionItem;
            }
            set {
                inspectionItem = value;
            }
        }
        
        /// <summary>
        /// Tax, filing and payment deadline codes are three independent strings; none is derived
        /// from another or from the tax period fields.
        /// </summary>
        public string TaxDeadlineCode {
            get {
                return taxDeadlineCode;
            }
            set {
                taxDeadlineCode = value;
            }
        }
        
        public string FilingDeadlineCode {
            get {
                return filingDeadlineCode;
            }
            set {
                filingDeadlineCode = value;
            }
        }
        
        public string PaymentDeadlineCode {
            get {
                return paymentDeadlineCode;
            }
            set {
                paymentDeadlineCode = value;
            }
        }
        
        public string LevySubItemCode {
            get {
                return levySubItemCode;
            }
            set {
                levySubItemCode = value;
            }
        }
        
        /// <summary>
        /// The setter keeps the caller's list reference itself, not a copy, so later changes the
        /// caller makes to that list are visible here, and assigning null drops the nested rows.
        /// </summary>
        public System.Collections.Generic.List<DRALEMEX.Bszs.LevyItemRow> LevyItemGrid {
            get {
                return levyItemGrid;
            }
            set {
                levyItemGrid = value;
            }
        }
        
        /// <summary>
        /// Reads and writes the taxCategoryGrid field under a different name. Like LevyItemGrid, it
        /// shares the list by reference rather than copying it.
        /// </summary>
        public System.Collections.Generic.List<DRALEMEX.Bszs.SaveZspmGridlb> zspmGrid {
            get {
                return taxCategoryGrid;
            }
            set {
                taxCategoryGrid = value;
            }
        }
        
        /// <summary>
        /// Held as a string, not a bool, so any text is accepted; nothing here defines which values
        /// count as verified, and null means not yet set.
        /// </summary>
        public string IdentityVerified {
            get {
                return identityVerified;
            }
            set {
                identityVerified = value;
            }
        }
    }
}
