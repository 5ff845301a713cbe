/*
 * Defines plain mutable data holders for a tax declaration. They are a relief record, a taxpayer
 * information form, and a bundle that groups a taxpayer form, a list of SaveSkxxGridlb items and
 * an FssSlxxForm, with the bundle itself wrapped by ReportHolder. Every property is a get/set pair
 * over a private field with no initializer, validation or conversion, so each value is null until
 * a caller assigns it. Codes, dates, rates and amounts are all kept as strings, so parsing, range
 * checks and date ordering must happen in the code that fills or reads these objects. No member
 * depends on another, so properties can be set in any order.
 */
namespace TaxDeclaration
{
    using System.Collections.Generic;

    /// <summary>
    /// Holds one relief entry as twenty string fields, each exposed through a matching property.
    /// Neither ReportBundle nor ReportHolder has a member of this type, so a record travels
    /// separately from a bundle.
    /// </summary>
    public class ReliefRecord
    {
        // Fields
        private string recordUuid;
        /// <summary>
        /// The registration number is stored independently of TaxpayerInfoForm4.TaxpayerRegNo, and
        /// nothing here keeps the two in step.
        /// </summary>
        private string registrationNo;
        private string reliefItemCode;
        private string levyItemCode;
        private string levyCategoryCode;
        private string reliefTypeCode;
        private string reliefSubtypeCode;
        private string reliefBasisCode;
        private string reliefKindCode;
        private string reliefMethodCode;
        private string reliefCategoryCode;
        /// <summary>
        /// The start and end dates are independent strings, and no code checks their format or that
        /// start precedes end. A record whose end is earlier than its start is therefore stored
        /// exactly as given.
        /// </summary>
        private string reliefStartDate;
        private string reliefEndDate;
        private string reliefPolicyCode;
        private string reliefGroupCode;
        private string reliefSubgroupCode;
        /// <summary>
        /// The reduction basis, rate and amount are stored separately as text, and the class never
        /// derives one from the others. Keeping them consistent is up to whoever sets them: for
        /// example, basis 1000 with rate 0.1 should come with amount 100.
        /// </summary>
        private string reductionBasis;
        private string reductionRate;
        private string reductionAmount;
        private string reductionDate;

        // Properties
        public string RecordUuid
        {
            get
            {
                // Returns null on a fresh instance because the field has no initializer.
                return this.recordUuid;
            }
            set
            {
                // Accepts any string, including null or empty, with no format check on the
                // identifier.
                this.recordUuid = value;
            }
        }

        public string RegistrationNo
        {
            get
            {
                return this.registrationNo;
            }
            set
            {
                this.registrationNo = value;
            }
        }

        public string ReliefItemCode
        {
            get
            {
                return this.reliefItemCode;
            }
            set
            {
                this.reliefItemCode = value;
            }
        }

        public string LevyItemCode
        {
            get
            {
                return this.levyItemCode;
            }
            set
            {
                this.levyItemCode = value;
            }
        }

        public string LevyCategoryCode
        {
            get
            {
                return this.levyCategoryCode;
            }
            set
            {
                this.levyCategoryCode = value;
            }
        }

        public string ReliefTypeCode
        {
            get
            {
                return this.reliefTypeCode;
            }
            set
            {
                this.reliefTypeCode = value;
            }
        }

        public string ReliefSubtypeCode
        {
            get
            {
                return this.reliefSubtypeCode;
            }
            set
            {
                this.reliefSubtypeCode = value;
            }
        }

        public string ReliefBasisCode
        {
            get
            {
                return this.reliefBasisCode;
            }
            set
            {
                this.reliefBasisCode = value;
            }
        }

        public string ReliefKindCode
        {
            get
            {
                return this.reliefKindCode;
            }
            set
            {
                this.reliefKindCode = value;
            }
        }

        public string ReliefMethodCode
        {
            get
            {
                return this.reliefMethodCode;
            }
            set
            {
                this.reliefMethodCode = value;
            }
        }

        public string ReliefCategoryCode
        {
            get
            {
                return this.reliefCategoryCode;
            }
            set
            {
                this.reliefCategoryCode = value;
            }
        }

        public string ReliefStartDate
        {
            get
            {
                return this.reliefStartDate;
            }
            set
            {
                this.reliefStartDate = value;
            }
        }

        public string ReliefEndDate
        {
            get
            {
                return this.reliefEndDate;
            }
            set
            {
                this.reliefEndDate = value;
            }
        }

        public string ReliefPolicyCode
        {
            get
            {
                return this.reliefPolicyCode;
            }
            set
            {
                this.reliefPolicyCode = value;
            }
        }

        public string ReliefGroupCode
        {
            get
            {
                return this.reliefGroupCode;
            }
            set
            {
                this.reliefGroupCode = value;
            }
        }

        public string ReliefSubgroupCode
        {
            get
            {
                return this.reliefSubgroupCode;
            }
            set
            {
                this.reliefSubgroupCode = value;
            }
        }

        public string ReductionBasis
        {
            get
            {
                return this.reductionBasis;
            }
            set
            {
                this.reductionBasis = value;
            }
        }

        public string ReductionRate
        {
            get
            {
                return this.reductionRate;
            }
            set
            {
                this.reductionRate = value;
            }
        }

        public string ReductionAmount
        {
            get
            {
                return this.reductionAmount;
            }
            set
            {
                this.reductionAmount = value;
            }
        }

        public string ReductionDate
        {
            get
            {
                return this.reductionDate;
            }
            set
            {
                this.reductionDate = value;
            }
        }
    }


    /// <summary>
    /// Wraps a single ReportBundle. Bundle is null on a new instance, so callers must assign it or
    /// null-check it before reaching nsrxxForm, skxxGrid or slxxForm.
    /// </summary>
    public class ReportHolder
    {
        // Fields
        private ReportBundle bundle;

        // Properties
        public ReportBundle Bundle
        {
            get
            {
                return this.bundle;
            }
            set
            {
                // Stores the reference, so later changes made to the same bundle object are
                // visible through this holder.
                this.bundle = value;
            }
        }

    }

    /// <summary>
    /// Groups the three parts of one report. The public property names differ from the private
    /// field names, so anything that looks members up by name sees nsrxxForm, skxxGrid and
    /// slxxForm, not the field names.
    /// </summary>
    public class ReportBundle
    {
        // Fields
        private TaxpayerInfoForm4 taxpayerForm;
        /// <summary>
        /// No list is created here, so skxxGrid stays null until one is assigned, and a caller must
        /// supply a list before adding items.
        /// </summary>
        private List< SaveSkxxGridlb> taxItems;
        private FssSlxxForm acceptanceForm;

        // Properties
        public TaxpayerInfoForm4 nsrxxForm
        {
            get
            {
                return this.taxpayerForm;
            }
            set
            {
                this.taxpayerForm = value;
            }
        }

        public List< SaveSkxxGridlb> skxxGrid
        {
            get
            {
                // Returns the same list instance the bundle holds, so Add or Remove by a caller
                // changes the bundle's contents directly.
                return this.taxItems;
            }
            set
            {
                // Replaces the whole list by reference and accepts null. An empty list and null
                // are therefore distinct states that readers may need to handle separately.
                this.taxItems = value;
            }
        }

        public FssSlxxForm slxxForm
        {
            get
            {
                return this.acceptanceForm;
            }
            set
            {
                this.acceptanceForm = value;
            }
        }
    }

    /// <summary>
    /// Holds taxpayer and declaration header values as thirteen strings, with no validation on any
    /// of them.
    /// </summary>
    public class TaxpayerInfoForm4
    {
        // Fields
        private string taxpayerRegNo;
        /// <summary>
        /// The period start and end are free text. Nothing ties them to each other or to
        /// DeclarationDate, so an inverted or malformed period is kept as assigned.
        /// </summary>
        private string taxPeriodStart;
        private string taxPeriodEnd;
        private string declarationItemCode;
        private string voucherTypeCode;
        /// <summary>
        /// Because the serial is kept as a string, whatever characters are assigned, such as
        /// leading zeros, come back unchanged from the getter.
        /// </summary>
        private string voucherSerial;
        private string declarationUuid;
        private string adminRegionCode;
        private string industryCode;
        private string economicTypeCode;
        private string taxBureauCode;
        /// <summary>
        /// The declaration date is a plain string with no parsing, so its format is whatever the
        /// caller provides.
        /// </summary>
        private string declarationDate;
        private string idNumber;

        // Properties
        public string TaxpayerRegNo
        {
            get
            {
                return this.taxpayerRegNo;
            }
            set
            {
                this.taxpayerRegNo = value;
            }
        }

        public string TaxPeriodStart
        {
            get
            {
                return this.taxPeriodStart;
            }
            set
            {
                this.taxPeriodStart = value;
            }
        }

        public string TaxPeriodEnd
        {
            get
            {
                return this.taxPeriodEnd;
            }
            set
            {
                this.taxPeriodEnd = value;
            }
        }

        public string DeclarationItemCode
        {
            get
            {
                return this.declarationItemCode;
            }
            set
            {
                this.declarationItemCode = value;
            }
        }

        public string VoucherTypeCode
        {
            get
            {
                // Returns null until a voucher type code has been assigned, like every other
                // property in this class.
                return this.voucherTypeCode;
            }
            set
            {
                this.voucherTypeCode = value;
            }
        }

        public string VoucherSerial
        {
            get
            {
                return this.voucherSerial;
            }
            set
            {
                this.voucherSerial = value;
            }
        }

        public string DeclarationUuid
        {
            get
            {
                return this.declarationUuid;
            }
            set
            {
                this.declarationUuid = value;
            }
        }

        public string AdminRegionCode
        {
            get
            {
                return this.adminRegionCode;
            }
            set
            {
                this.adminRegionCode = value;
            }
        }

        public string IndustryCode
        {
            get
            {
                return this.industryCode;
            }
            set
            {
                this.industryCode = value;
            }
        }

        public string EconomicTypeCode
        {
            get
            {
                return this.economicTypeCode;
            }
            set
            {
                this.economicTypeCode = value;
            }
        }

        public string TaxBureauCode
        {
            get
            {
                return this.taxBureauCode;
            }
            set
            {
                this.taxBureauCode = value;
            }
        }

        public string DeclarationDate
        {
            get
            {
                return this.declarationDate;
            }
            set
            {
                this.declarationDate = value;
            }
        }

        public string IdNumber
        {
            get
            {
                // The getter returns the stored value unchanged; the class applies no masking or
                // format check to the identification number.
                return this.idNumber;
            }
            set
            {
                // Any string, including null or empty, is accepted and overwrites the previous
                // value.
                this.idNumber = value;
            }
        }
    }


}
