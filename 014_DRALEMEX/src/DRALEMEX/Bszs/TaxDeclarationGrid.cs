/*
 * Holds one row of tax declaration data as a flat set of string values, with no behaviour of its
 * own. Each private field is read and written only through one public property whose getter
 * returns that field and whose setter overwrites it. No property reads or changes any other field,
 * so the class never derives one value from another. Amounts, rates, dates, codes and flags are
 * all stored exactly as the caller supplies them, and any parsing, checking or consistency between
 * fields is left to the code that fills or reads the object.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// There is no constructor, so every field starts as null. An unset property and a property
    /// explicitly set to null read the same, while an empty string stays distinct from both. Any
    /// string, including null, is accepted by every setter.
    /// </summary>
    public class TaxDeclarationGrid
    {
        /// <summary>
        /// The fields are grouped as codes, amounts, dates and flags, yet each one is declared as a
        /// string. The class can round-trip values such as leading zeros or blank text unchanged
        /// because it never converts them.
        /// </summary>
        private string _zsxmDm;//征收项目代码
        private string _zspmDm;//征收品目代码
        private string _zszmDm;//征收子目代码
        private string _hyDm;//行业代码
        private string _nsqxDm;//纳税期限代码
        private string _zsdlfsDm;//征收代理方式代码
        private string _jkqxDm;//缴款期限代码
        private string _sbqxDm;//申报期限代码
        /// <summary>
        /// This value is stored separately from the deadline code in _jkqxDm. Setting one leaves
        /// the other as it was, so a caller that changes the code must also update this value if
        /// both are used.
        /// </summary>
        private string _jkqx;//缴款期限
        private string _ssyhlxDm;//税收优惠类型代码
        /// <summary>
        /// This field backs TotalTaxPayable. It is a different field from _yjse, which backs
        /// PayableTaxAmount.
        /// </summary>
        private string _yjze;//预计总额
        /// <summary>
        /// The period start and end are separate strings, and nothing checks that the start falls
        /// on or before the end. When they are compared as strings the order is by character, so
        /// "2024-9-1" sorts after "2024-10-1".
        /// </summary>
        private string _skssqq;//税款所属期起
        private string _skssqz;//税款所属期止
        private string _djzclxDm;//登记注册类型代码
        private string _dwlsgxDm;//隶属关系代码
        private string _zsfsDm;//征收方式代码
        private string _xssr;//销售收入
        private string _jsyj;//计税依据
        private string _sbqx;//申报期限
        /// <summary>
        /// _sl, _sl1 and _zsl are three independent values, each with its own property. Nothing
        /// selects one over another.
        /// </summary>
        private string _sl;//税率
        private string _zsl;//征收率
        private string _se;//税额
        private string _ssglyDm;//管理税种代码（主管税务机关所属税务征收管理员）
        private string _skssswjgDm;//税款所属税务机关代码
        private string _zgswskfjDm;//主管税务所（科、分局）代码
        private string _swjgDm;//税务机部门代码
        /// <summary>
        /// _yjse1 and _yjse are separate fields backing PayableTaxAmount1 and PayableTaxAmount.
        /// Writing either one leaves the other untouched.
        /// </summary>
        private string _yjse1;//应缴金额
        private string _jmse;//减免税额
        private string _yjse;//应缴税额
        /// <summary>
        /// Amounts are held as text, so arithmetic needs parsing first. Adding two stored values
        /// directly with + concatenates them, turning "10" and "5" into "105" rather than 15.
        /// </summary>
        private string _ynse;//应纳税额
        private string _hdynsjye;//核定应纳税所得额
        private string _hztykcjye;//剩余可抵扣余额
        private string _sybh;//索引编号
        private string _kjdjxh;//扣缴登记序号
        private string _rdzsuuid;//认定证书uuid
        private string _rdpzuuid;//认定凭证uuid
        /// <summary>
        /// Flags are strings rather than bools, and no set of allowed values is enforced. Readers
        /// must agree with writers on the exact text that stands for each state.
        /// </summary>
        private string _zfsbz;//作废标志
        private string _yslwqzd;//应税劳务欠税合计
        private string _xshwqzd;//销售货物欠税合计
        private string _jdxzDm;//减免性质代码
        private string _hdbl;//核定比例
        private string _hdse;//核定税额
        private string _zhjzl;//综合计征额
        private string _sl1;//税率1
        private string _wdqzdbz;//未抵扣标志
        private string _jsbz1;//减税标志1
        private string _yssdl;//应税所得率
        private string _ysbje;//应税超额金额
        private string _kce;//扣除额
        private string _sfysb;//是否已申报
        private string _lsbbz;//结转标志
        /// <summary>
        /// The validity start and end are stored without any check that one precedes the other or
        /// that either can be parsed.
        /// </summary>
        private string _rdyxqq;//认定有效起期
        private string _rdyxqz;//认定有效止期
        private string _dfpskje;//已开发票缴款金额
        private string _djxh;//登记序号
        private string _yzpzzlDm;//完税凭证种类代码
        private string _jzjtskbz;//即征即退标志
        private string _zcdsyyjskje;//自产应税计税金额
        private string _zzsldtse;//增值税零售税额

        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string CollectionItemCode
        {
            // The getter returns the field as stored and the setter replaces it outright. The same
            // pattern repeats for every property below.
            get { return _zsxmDm; }
            set { _zsxmDm = value; }
        }

        /// <summary>
        /// 征收品目代码
        /// </summary>
        public string CollectionCategoryCode
        {
            get { return _zspmDm; }
            set { _zspmDm = value; }
        }

        /// <summary>
        /// 征收子目代码
        /// </summary>
        public string CollectionSubItemCode
        {
            get { return _zszmDm; }
            set { _zszmDm = value; }
        }

        /// <summary>
        /// 行业代码
        /// </summary>
        public string IndustryCode
        {
            get { return _hyDm; }
            set { _hyDm = value; }
        }

        /// <summary>
        /// 纳税期限代码
        /// </summary>
        public string TaxPeriodCode
        {
            get { return _nsqxDm; }
            set { _nsqxDm = value; }
        }

        /// <summary>
        /// 征收代理方式代码
        /// </summary>
        public string CollectionAgencyMethodCode
        {
            get { return _zsdlfsDm; }
            set { _zsdlfsDm = value; }
        }
        /// <summary>
        /// 缴款期限代码
        /// </summary>
        public string PaymentDeadlineCode
        {
            get { return _jkqxDm; }
            set { _jkqxDm = value; }
        }

        /// <summary>
        /// 申报期限代码
        /// </summary>
        public string DeclarationDeadlineCode
        {
            get { return _sbqxDm; }
            set { _sbqxDm = value; }
        }

        /// <summary>
        /// 缴款期限
        /// </summary>
        public string PaymentDeadline
        {
            get { return _jkqx; }
            set { _jkqx = value; }
        }

        /// <summary>
        /// 税收优惠类型代码
        /// </summary>
        public string TaxReliefTypeCode
        {
            get { return _ssyhlxDm; }
            set { _ssyhlxDm = value; }
        }

        /// <summary>
        /// 预计总额
        /// </summary>
        public string TotalTaxPayable
        {
            // TotalTaxPayable is backed by _yjze, so it returns whatever was last stored there. It
            // does not add up the other amount fields.
            get { return _yjze; }
            set { _yjze = value; }
        }

      /// <summary>
      /// 税款所属期起
      /// </summary>
      public string TaxPeriodStart
        {
            get { return _skssqq; }
            set { _skssqq = value; }
        }

      /// <summary>
      /// 税款所属期止
      /// </summary>
      public string TaxPeriodEnd
      {
          get { return _skssqz; }
          set { _skssqz = value; }
      }

      /// <summary>
      /// 登记注册类型代码
      /// </summary>
      public string RegistrationTypeCode
      {
          get { return _djzclxDm; }
          set { _djzclxDm = value; }
      }

      /// <summary>
      /// 隶属关系代码
      /// </summary>
      public string AffiliationCode
      {
          get { return _dwlsgxDm; }
          set { _dwlsgxDm = value; }
      }

      /// <summary>
      /// 征收方式代码
      /// </summary>
      public string CollectionMethodCode
      {
          get { return _zsfsDm; }
          set { _zsfsDm = value; }
      }

      /// <summary>
      /// 销售收入
      /// </summary>
      public string SalesRevenue
      {
          get { return _xssr; }
          set { _xssr = value; }
      }

      /// <summary>
      /// 计税依据
      /// </summary>
      public string TaxBase
      {
          get { return _jsyj; }
          set { _jsyj = value; }
      }

      /// <summary>
      /// 申报期限
      /// </summary>
      public string DeclarationDeadline
      {
          get { return _sbqx; }
          set { _sbqx = value; }
      }
      /// <summary>
      /// 税率
      /// </summary>
      public string TaxRate
      {
          get { return _sl; }
          set { _sl = value; }
      }

      /// <summary>
      /// 征收率
      /// </summary>
      public string CollectionRate
      {
          get { return _zsl; }
          set { _zsl = value; }
      }

      /// <summary>
      /// 税额
      /// </summary>
      public string TaxAmount
      {
          get { return _se; }
          set { _se = value; }
      }

      /// <summary>
      /// 管理税种代码（主管税务机关所属税务征收管理员）
      /// </summary>
      public string ssglyDm
      {
          // Unlike the other properties, this public name repeats the field's own spelling without
          // the underscore. Code that binds by property name must use exactly this name.
          get { return _ssglyDm; }
          set { _ssglyDm = value; }
      }

      /// <summary>
      /// 税款所属税务机关代码
      /// </summary>
      public string TaxAuthorityCode
      {
          get { return _skssswjgDm; }
          set { _skssswjgDm = value; }
      }

      /// <summary>
      /// 主管税务所（科、分局）代码
      /// </summary>
      public string CompetentOfficeCode
      {
          get { return _zgswskfjDm; }
          set { _zgswskfjDm = value; }
      }

      /// <summary>
      /// 税务机部门代码
      /// </summary>
      public string TaxOfficeCode
      {
          get { return _swjgDm; }
          set { _swjgDm = value; }
      }


      /// <summary>
      /// 减免后应缴金额
      /// </summary>
      public string PayableTaxAmount1
      {
          // PayableTaxAmount1, ReducedTaxAmount and PayableTaxAmount are three independent stores.
          // For example, setting TaxDue to "100" and ReducedTaxAmount to "20" does not make either
          // payable property "80". The caller must set the payable values itself.
          get { return _yjse1; }
          set { _yjse1 = value; }
      }

      /// <summary>
      /// 减免税额合计
      /// </summary>
      public string ReducedTaxAmount
      {
          get { return _jmse; }
          set { _jmse = value; }
      }

      /// <summary>
      /// 减免后应缴合计
      /// </summary>
      public string PayableTaxAmount
      {
          get { return _yjse; }
          set { _yjse = value; }
      }

      /// <summary>
      /// 应纳税额
      /// </summary>
      public string TaxDue
      {
          // TaxDue is never computed from TaxBase and TaxRate. With a base of "1000" and a rate of
          // "0.03", the class does not produce "30"; whoever fills the object must store it.
          get { return _ynse; }
          set { _ynse = value; }
      }

      /// <summary>
      /// 核定应纳税所得额
      /// </summary>
      public string AssessedTaxDueBalance
      {
          get { return _hdynsjye; }
          set { _hdynsjye = value; }
      }

      /// <summary>
      /// 剩余可抵扣余额
      /// </summary>
      public string RemainingDeductibleBalance
      {
          get { return _hztykcjye; }
          set { _hztykcjye = value; }
      }

      /// <summary>
      /// 索引编号
      /// </summary>
      public string SerialNumber
      {
          get { return _sybh; }
          set { _sybh = value; }
      }

      /// <summary>
      /// 扣缴登记序号
      /// </summary>
      public string AccountingRegistrationNo
      {
          // AccountingRegistrationNo is backed by _kjdjxh and is separate from RegistrationNumber,
          // which is backed by _djxh.
          get { return _kjdjxh; }
          set { _kjdjxh = value; }
      }

      /// <summary>
      /// 认定证书uuid
      /// </summary>
      public string CertificateUuid
      {
          // The identifiers are not generated here. They stay null until a caller assigns one, and
          // no format check is made.
          get { return _rdzsuuid; }
          set { _rdzsuuid = value; }
      }

      /// <summary>
      /// 认定凭证uuid
      /// </summary>
      public string VoucherUuid
      {
          get { return _rdpzuuid; }
          set { _rdpzuuid = value; }
      }

      /// <summary>
      /// 作废标志
      /// </summary>
      public string VoidFlag
      {
          get { return _zfsbz; }
          set { _zfsbz = value; }
      }
           /// <summary>
      /// 应税劳务欠税合计
      /// </summary>
      public string TaxableServiceArrearsTotal
      {
          // The arrears total is stored as given. It is not accumulated from other amounts.
          get { return _yslwqzd; }
          set { _yslwqzd = value; }
      }

           /// <summary>
      /// 销售货物欠税合计
      /// </summary>
      public string GoodsArrearsTotal
      {
          // The goods arrears total is separate from TaxableServiceArrearsTotal. Neither one is
          // summed into the other.
          get { return _xshwqzd; }
          set { _xshwqzd = value; }
      }

           /// <summary>
      /// 减免性质代码
      /// </summary>
      public string ReliefNatureCode
      {
          get { return _jdxzDm; }
          set { _jdxzDm = value; }
      }
           /// <summary>
      /// 核定比例
      /// </summary>
      public string AssessedRatio
      {
          // The ratio and the assessed tax amount below are independent. Changing AssessedRatio
          // does not recalculate AssessedTaxAmount.
          get { return _hdbl; }
          set { _hdbl = value; }
      }
           /// <summary>
      /// 核定税额
      /// </summary>
      public string AssessedTaxAmount
      {
          get { return _hdse; }
          set { _hdse = value; }
      }

           /// <summary>
      /// 综合计征额
      /// </summary>
      public string CombinedLevyAmount
      {
          get { return _zhjzl; }
          set { _zhjzl = value; }
      }


      
           /// <summary>
      /// 税率1
      /// </summary>
      public string TaxRate1
      {
          get { return _sl1; }
          set { _sl1 = value; }
      }
            /// <summary>
      /// 未抵扣标志
      /// </summary>
      public string UndeductedFlag
      {
          // UndeductedFlag is backed by _wdqzdbz and shares the free-text flag rule above.
          get { return _wdqzdbz; }
          set { _wdqzdbz = value; }
      }
           /// <summary>
      /// 减税标志1
      /// </summary>
      public string ReliefFlag1
      {
          get { return _jsbz1; }
          set { _jsbz1 = value; }
      }
           /// <summary>
      /// 应税所得率
      /// </summary>
      public string TaxableIncomeQuota
      {
          get { return _yssdl; }
          set { _yssdl = value; }
      }

           /// <summary>
      /// 应税超额金额
      /// </summary>
      public string TaxableExcessAmount
      {
          get { return _ysbje; }
          set { _ysbje = value; }
      }

           /// <summary>
      /// 扣除额
      /// </summary>
      public string DeductionAmount
      {
          get { return _kce; }
          set { _kce = value; }
      }

           /// <summary>
      /// 是否已申报
      /// </summary>
      public string IsDeclared
      {
          // IsDeclared holds a string, not a bool. Values such as "Y", "1" or "true" are all
          // accepted and are not normalised.
          get { return _sfysb; }
          set { _sfysb = value; }
      }
           /// <summary>
      /// 结转标志
      /// </summary>
      public string CarryForwardFlag
      {
          get { return _lsbbz; }
          set { _lsbbz = value; }
      }

           /// <summary>
      /// 认定有效期起
      /// </summary>
      public string CertificateValidFrom
      {
          // The validity start is stored as text, so any date comparison requires parsing by the
          // caller.
          get { return _rdyxqq; }
          set { _rdyxqq = value; }
      }
           /// <summary>
      /// 认定有效期止
      /// </summary>
      public string CertificateValidTo
      {
          get { return _rdyxqz; }
          set { _rdyxqz = value; }
      }

           /// <summary>
      /// 已开发票缴款金额
      /// </summary>
      public string IssuedInvoicePaymentAmount
      {
          get { return _dfpskje; }
          set { _dfpskje = value; }
      }

           /// <summary>
      /// 登记序号
      /// </summary>
      public string RegistrationNumber
      {
          // RegistrationNumber is backed by _djxh and is distinct from AccountingRegistrationNo.
          get { return _djxh; }
          set { _djxh = value; }
      }

           /// <summary>
      /// 完税凭证种类代码
      /// </summary>
      public string ReceiptTypeCode
      {
          get { return _yzpzzlDm; }
          set { _yzpzzlDm = value; }
      }

           /// <summary>
      /// 即征即退标志
      /// </summary>
      public string ImmediateRefundFlag
      {
          // The immediate refund flag is free text, like the other flags.
          get { return _jzjtskbz; }
          set { _jzjtskbz = value; }
      }
           /// <summary>
           /// 自产应税计税金额
           /// </summary>
           public string SelfProducedTaxableBase
           {
               // This base amount is separate from TaxBase. Setting one does not affect the other.
               get { return _zcdsyyjskje; }
               set { _zcdsyyjskje = value; }
           }
           /// <summary>
           /// 增值税零售税额
           /// </summary>

           public string VatRetailTaxAmount
           {
               // The retail tax amount is separate from TaxAmount and TaxDue and is not combined
               // with them.
               get { return _zzsldtse; }
               set { _zzsldtse = value; }
           }
    }
}
