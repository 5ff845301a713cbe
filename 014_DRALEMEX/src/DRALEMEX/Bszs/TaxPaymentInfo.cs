/*
 * Collects the fields of one tax payment record as text, together with two nested tables: a
 * CollectionSubItemGrid of sub-item rows and a zspmGrid of item rows. Every property is a plain
 * get and set over a private field, marked NoInlining. No property parses, validates or
 * cross-checks its value, so amounts, rates, dates and codes keep whatever string form the
 * producer wrote. Every field starts null except taxpayerFlag, and properties can be filled or
 * read in any order.
 */
using System.Runtime.CompilerServices;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// Instances are mutable and unsynchronized, so sharing one across threads while it is being
    /// filled needs outside locking.
    /// </summary>
    public class TaxPaymentInfo
    {
        private string modifierCode;
        /// <summary>
        /// This field, paidSurchargeAmount, currentPeriodDueAmount, quickDeductionAmount,
        /// reliefAmount and currentPeriodTaxAmount are all strings, so any arithmetic must parse
        /// them first. Parsing depends on culture: decimal.Parse("12.50") under a culture whose
        /// decimal separator is a comma reads 1250. If the text uses a point, parse with the
        /// invariant culture.
        /// </summary>
        private string currentPeriodPayableAmount;
        /// <summary>
        /// collectionRatio and feeRate are also text, and nothing here fixes whether a rate is
        /// written as a fraction or a percentage. Check what the producer writes before computing
        /// with them.
        /// </summary>
        private string collectionRatio;
        private string paidSurchargeAmount;
        private string collectionProjectCode;
        private string taxMatterCode;
        /// <summary>
        /// The period bounds are strings with no format or ordering check, so a start later than
        /// the end is stored as given.
        /// </summary>
        private string taxPeriodStart;
        private string currentPeriodDueAmount;
        private string quickDeductionAmount;
        /// <summary>
        /// recognitionVoucherUuid, declarationUuid and uuid are unparsed strings, and nothing
        /// checks their format.
        /// </summary>
        private string recognitionVoucherUuid;
        private string reliefNatureCode;
        private string feeRate;
        private string paymentBasis;
        private string declarationUuid;
        /// <summary>
        /// The entry time is text, not a DateTime, so no time zone or format is applied or checked.
        /// </summary>
        private string dataEntryTime;
        private string reliefAmount;
        private string currentPeriodTaxAmount;
        /// <summary>
        /// The code fields here and below are stored verbatim; this class does not look them up or
        /// check them against any list.
        /// </summary>
        private string collectionItemCategoryCode;
        private string voucherSequenceNumber;
        private string entryPersonCode;
        private string taxPeriodEnd;
        private string uuid;
        private string dataRegion;
        private string extraItemName;
        private string taxPeriodTypeCode;
        private string declarationDeadlineCode;
        private string paymentDeadlineCode;
        /// <summary>
        /// A single sub-item code is kept beside the whole collectionSubItemTable, and no code here
        /// ties this value to any row of that table.
        /// </summary>
        private string collectionSubItemCode;
        /// <summary>
        /// Both nested grids are held by reference: assigning one shares the caller's object rather
        /// than copying it. Both start null, so check them before reading Rows.
        /// </summary>
        private CollectionSubItemGrid collectionSubItemTable;
        /// <summary>
        /// This field is exposed through the property named zspmGrid, not through a name matching
        /// the field.
        /// </summary>
        private zspmGrid collectionItemGrid;
        /// <summary>
        /// This is the only field with an initializer, so a new instance returns an empty string
        /// here instead of null.
        /// </summary>
        private string taxpayerFlag = "";

        public string ModifierCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return modifierCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                modifierCode = value;
            }
        }

        /// <summary>
        /// Getters return the field unchanged, including null when the field was never set, so code
        /// that formats amounts must handle a missing value.
        /// </summary>
        public string CurrentPeriodPayableAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return currentPeriodPayableAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                currentPeriodPayableAmount = value;
            }
        }

        public string CollectionRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return collectionRatio;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                collectionRatio = value;
            }
        }

        public string PaidSurchargeAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return paidSurchargeAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                paidSurchargeAmount = value;
            }
        }

        public string CollectionProjectCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return collectionProjectCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                collectionProjectCode = value;
            }
        }

        public string TaxMatterCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return taxMatterCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                taxMatterCode = value;
            }
        }

        public string TaxPeriodStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return taxPeriodStart;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                taxPeriodStart = value;
            }
        }

        public string CurrentPeriodDueAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return currentPeriodDueAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                currentPeriodDueAmount = value;
            }
        }

        public string QuickDeductionAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return quickDeductionAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                quickDeductionAmount = value;
            }
        }

        public string RecognitionVoucherUuid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return recognitionVoucherUuid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                recognitionVoucherUuid = value;
            }
        }

        public string ReliefNatureCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return reliefNatureCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                reliefNatureCode = value;
            }
        }

        public string FeeRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return feeRate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                feeRate = value;
            }
        }

        public string PaymentBasis
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return paymentBasis;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                paymentBasis = value;
            }
        }

        public string DeclarationUuid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return declarationUuid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                declarationUuid = value;
            }
        }

        public string DataEntryTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return dataEntryTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                dataEntryTime = value;
            }
        }

        public string ReliefAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return reliefAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                reliefAmount = value;
            }
        }

        public string CurrentPeriodTaxAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return currentPeriodTaxAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                currentPeriodTaxAmount = value;
            }
        }

        public string CollectionItemCategoryCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return collectionItemCategoryCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                collectionItemCategoryCode = value;
            }
        }

        /// <summary>
        /// Although this is a sequence number, it is text, so an ordinal string sort puts "10"
        /// before "9".
        /// </summary>
        public string VoucherSequenceNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return voucherSequenceNumber;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                voucherSequenceNumber = value;
            }
        }

        public string EntryPersonCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return entryPersonCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                entryPersonCode = value;
            }
        }

        public string TaxPeriodEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return taxPeriodEnd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                taxPeriodEnd = value;
            }
        }

        /// <summary>
        /// Distinct from DeclarationUuid and RecognitionVoucherUuid; the setter accepts any string,
        /// and nothing prevents two instances from holding the same value.
        /// </summary>
        public string Uuid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return uuid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                uuid = value;
            }
        }

        public string DataRegion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return dataRegion;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                dataRegion = value;
            }
        }

        public string ExtraItemName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return extraItemName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                extraItemName = value;
            }
        }

        public string TaxPeriodTypeCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return taxPeriodTypeCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                taxPeriodTypeCode = value;
            }
        }

        public string DeclarationDeadlineCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return declarationDeadlineCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                declarationDeadlineCode = value;
            }
        }

        public string PaymentDeadlineCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return paymentDeadlineCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                paymentDeadlineCode = value;
            }
        }

        public string CollectionSubItemCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return collectionSubItemCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                collectionSubItemCode = value;
            }
        }

        /// <summary>
        /// Returns the same grid object the setter received, so edits to its Rows list are visible
        /// to every holder of that grid.
        /// </summary>
        public CollectionSubItemGrid CollectionSubItemTable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return collectionSubItemTable;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                collectionSubItemTable = value;
            }
        }

        /// <summary>
        /// The property shares its name with its type. C# allows this, and inside this class the
        /// name resolves to the type where a type is expected and to the property elsewhere.
        /// </summary>
        public zspmGrid zspmGrid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return collectionItemGrid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                collectionItemGrid = value;
            }
        }

        /// <summary>
        /// Assigning null replaces the empty-string default, so after that this property can return
        /// null like the others.
        /// </summary>
        public string TaxpayerFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return taxpayerFlag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                taxpayerFlag = value;
            }
        }
    }
}
