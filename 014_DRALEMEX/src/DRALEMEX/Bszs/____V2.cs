/*
 * Plain data classes: a display model with numbered string columns, a request model of filing
 * fields, and a receive model whose three sections wrap lists of prepayment and declaration rows.
 * Each value is only stored and returned through a property over a private field; no type
 * validates, parses or converts, so amounts, dates and codes stay the strings that were set. The
 * get-only Column3, Column7 and Column11 return null and the two Total properties return 0,
 * whatever the other columns hold. No constructor creates a list or section, so every reference
 * property is null until assigned.
 */
namespace DRALEMEX.Bszs
{
    using System.Collections.Generic;

    /// <summary>
    /// 房产税申报初始化界面显示数据
    /// </summary>
    [DspIndex(1)]
    public class FsstysbbShowData : BaseModel
    {
        /// <summary>
        /// Backing fields for the settable columns only; numbers 3, 7 and 11 are absent because
        /// those columns have no setter and keep no state.
        /// </summary>
        private string _column1;
        private string _column2;
        private string _column4;
        private string _column5;
        private string _column6;
        private string _column8;
        private string _column9;
        private string _column10;

        /// <summary>
        /// Column1 returns exactly what was last set, null at first; no trimming or formatting
        /// happens here or in the other settable columns.
        /// </summary>
        public string Column1
        {
            get
            {
                return this._column1;
            }
            set
            {
                this._column1 = value;
            }
        }

        public string Column2
        {
            get
            {
                return this._column2;
            }
            set
            {
                this._column2 = value;
            }
        }

        /// <summary>
        /// Private, so only this class can read it; it returns 0 for every instance, independent of
        /// the values in the other columns.
        /// </summary>
        private decimal Column3Total
        {
            get { return 0; }
        }

        /// <summary>
        /// Get-only: returns null whatever Column3Total or the other columns hold, and assigning to
        /// it is a compile error since no setter exists.
        /// </summary>
        public string Column3
        {
            get
            {
                return null;
            }
        }

        public string Column4
        {
            get
            {
                return this._column4;
            }
            set
            {
                this._column4 = value;
            }
        }

        public string Column5
        {
            get
            {
                return this._column5;
            }
            set
            {
                this._column5 = value;
            }
        }

        public string Column6
        {
            get
            {
                return this._column6;
            }
            set
            {
                this._column6 = value;
            }
        }

        /// <summary>
        /// Public unlike Column3Total, but likewise constant: a decimal 0 for every instance, so a
        /// reader sees 0 rather than null.
        /// </summary>
        public decimal Column7Total
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns null like Column3; Column7Total's 0 does not feed into it, so this text stays
        /// null even though the total reads 0.
        /// </summary>
        public string Column7
        {
            get
            {
                return null;
            }
        }

        public string Column8
        {
            get
            {
                return this._column8;
            }
            set
            {
                this._column8 = value;
            }
        }

        public string Column9
        {
            get
            {
                return this._column9;
            }
            set
            {
                this._column9 = value;
            }
        }

        public string Column10
        {
            get
            {
                return this._column10;
            }
            set
            {
                this._column10 = value;
            }
        }

        /// <summary>
        /// Last column, get-only and always null; unlike Column3 and Column7 it has no Total
        /// property beside it.
        /// </summary>
        public string Column11
        {
            get
            {
                return null;
            }
        }
    }

    /// <summary>
    /// 查询是否已申报接口入参
    /// </summary>
    public class TaxpayerFilingInfo
    {
        /// <summary>
        /// Every field is a string, the period bounds and the two dates included; their format is
        /// not checked here, so the caller must supply text in whatever form the consumer expects.
        /// </summary>
        private string _registrationNo;
        private string _taxPeriodStart;
        private string _taxPeriodEnd;
        private string _declarationTypeCode;
        private string _voucherTypeCode;
        private string _voucherSerialNo;
        private string _declarationUuid;
        private string _regionCode;
        private string _declarationDate;
        private string _fillDate;

        public string RegistrationNo
        {
            get
            {
                return this._registrationNo;
            }
            set
            {
                this._registrationNo = value;
            }
        }

        /// <summary>
        /// Start and end are separate strings; nothing here checks that both are set or that the
        /// start comes before the end.
        /// </summary>
        public string TaxPeriodStart
        {
            get
            {
                return this._taxPeriodStart;
            }
            set
            {
                this._taxPeriodStart = value;
            }
        }

        public string TaxPeriodEnd
        {
            get
            {
                return this._taxPeriodEnd;
            }
            set
            {
                this._taxPeriodEnd = value;
            }
        }

        public string DeclarationTypeCode
        {
            get
            {
                return this._declarationTypeCode;
            }
            set
            {
                this._declarationTypeCode = value;
            }
        }

        public string VoucherTypeCode
        {
            get
            {
                return this._voucherTypeCode;
            }
            set
            {
                this._voucherTypeCode = value;
            }
        }

        public string VoucherSerialNo
        {
            get
            {
                return this._voucherSerialNo;
            }
            set
            {
                this._voucherSerialNo = value;
            }
        }

        public string DeclarationUuid
        {
            get
            {
                return this._declarationUuid;
            }
            set
            {
                this._declarationUuid = value;
            }
        }

        public string RegionCode
        {
            get
            {
                return this._regionCode;
            }
            set
            {
                this._regionCode = value;
            }
        }

        /// <summary>
        /// DeclarationDate and FillDate are independent; setting one never fills the other.
        /// </summary>
        public string DeclarationDate
        {
            get
            {
                return this._declarationDate;
            }
            set
            {
                this._declarationDate = value;
            }
        }

        public string FillDate
        {
            get
            {
                return this._fillDate;
            }
            set
            {
                this._fillDate = value;
            }
        }

    }

    /// <summary>
    /// 房产税期初数据
    /// </summary>
    public class FssQcDataReceive
    {
        /// <summary>
        /// The three sections start null and stay null until assigned, so a reader must check each
        /// before reaching its list.
        /// </summary>
        private sbYjskxxVOList _sbYjskxxVOList;
        private sbxxVoList _sbxxVoList;
        private jmxxVoList _jmxxVoList;

        /// <summary>
        /// Each property here bears its type's name, which C# permits; within this class the name
        /// resolves to the type or the property by context.
        /// </summary>
        public sbYjskxxVOList sbYjskxxVOList
        {
            get
            {
                return this._sbYjskxxVOList;
            }
            set
            {
                this._sbYjskxxVOList = value;
            }
        }

        public sbxxVoList sbxxVoList
        {
            get
            {
                return this._sbxxVoList;
            }
            set
            {
                this._sbxxVoList = value;
            }
        }

        public jmxxVoList jmxxVoList
        {
            get
            {
                return this._jmxxVoList;
            }
            set
            {
                this._jmxxVoList = value;
            }
        }
    }
    /// <summary>
    /// 房产税预缴税款信息
    /// </summary>
    public class sbYjskxxVOList
    {
        /// <summary>
        /// Not initialised, so Items is null on a new instance and calling Add through it before a
        /// list is assigned throws NullReferenceException.
        /// </summary>
        private List<PrepaymentItem2> _items;

        public List<PrepaymentItem2> Items
        {
            get
            {
                return this._items;
            }
            // The setter keeps the list reference it is given, so later changes the caller makes
            // to that list show through Items.
            set
            {
                this._items = value;
            }
        }
    }

    /// <summary>
    /// One prepayment row; every member is a string, amounts included, so PrepaidTotal and
    /// PrepaidBalance must be parsed before arithmetic, and nothing here ties the balance to the
    /// total.
    /// </summary>
    public class PrepaymentItem2
    {
        private string _prepaymentUuid;
        private string _taxItemCode;
        private string _goodsCode;
        private string _registrationNo;
        private string _taxPeriodStart;
        private string _taxPeriodEnd;
        private string _prepaidTotal;
        private string _prepaidBalance;
        private string _taxTypeCode;
        private string _taxAuthorityCode;
        private string _actualRegion;
        private string _industryCode;

        /// <summary>
        /// Written in one-line accessor form, but behaves the same as the expanded properties
        /// below: a plain store and read of the field.
        /// </summary>
        public string PrepaymentUuid
        {
            get { return this._prepaymentUuid; }
            set { this._prepaymentUuid = value; }
        }

        public string TaxItemCode
        {
            get
            {
                return this._taxItemCode;
            }
            set
            {
                this._taxItemCode = value;
            }
        }

        public string GoodsCode
        {
            get
            {
                return this._goodsCode;
            }
            set
            {
                this._goodsCode = value;
            }
        }

        /// <summary>
        /// Same name as TaxpayerFilingInfo.RegistrationNo, yet the classes share no code; copying a
        /// value from one to the other is left to the caller.
        /// </summary>
        public string RegistrationNo
        {
            get
            {
                return this._registrationNo;
            }
            set
            {
                this._registrationNo = value;
            }
        }

        /// <summary>
        /// Period bounds of this row, kept as raw strings with no check on order or format.
        /// </summary>
        public string TaxPeriodStart
        {
            get
            {
                return this._taxPeriodStart;
            }
            set
            {
                this._taxPeriodStart = value;
            }
        }

        public string TaxPeriodEnd
        {
            get
            {
                return this._taxPeriodEnd;
            }
            set
            {
                this._taxPeriodEnd = value;
            }
        }

        public string PrepaidTotal
        {
            get
            {
                return this._prepaidTotal;
            }
            set
            {
                this._prepaidTotal = value;
            }
        }

        public string PrepaidBalance
        {
            get
            {
                return this._prepaidBalance;
            }
            set
            {
                this._prepaidBalance = value;
            }
        }

        /// <summary>
        /// TaxTypeCode, TaxAuthorityCode, ActualRegion and IndustryCode are stored unchanged; no
        /// lookup or validation against a code list happens here.
        /// </summary>
        public string TaxTypeCode
        {
            get
            {
                return this._taxTypeCode;
            }
            set
            {
                this._taxTypeCode = value;
            }
        }

        public string TaxAuthorityCode
        {
            get
            {
                return this._taxAuthorityCode;
            }
            set
            {
                this._taxAuthorityCode = value;
            }
        }

        public string ActualRegion
        {
            get
            {
                return this._actualRegion;
            }
            set
            {
                this._actualRegion = value;
            }
        }

        public string IndustryCode
        {
            get
            {
                return this._industryCode;
            }
            set
            {
                this._industryCode = value;
            }
        }
    }
    /// <summary>
    /// 房产税申报信息
    /// </summary>
    public class sbxxVoList
    {
        /// <summary>
        /// Like _items, this list is never created here, so Rows is null until a caller assigns
        /// one.
        /// </summary>
        private List<TaxPaymentInfo> _rows;

        /// <summary>
        /// The setter stores the reference as given; assigning null clears the rows, and an empty
        /// list yields a Rows with Count 0.
        /// </summary>
        public List<TaxPaymentInfo> Rows
        {
            get
            {
                return this._rows;
            }
            set
            {
                this._rows = value;
            }
        }
    }
}
