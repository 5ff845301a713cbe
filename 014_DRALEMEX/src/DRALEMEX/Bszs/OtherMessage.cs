/*
 * Holds a personal VAT return as plain data: TaxReturn pairs one DeclarationHeader2 with a list of
 * DeclarationLine rows. Every value, amounts and rates included, is kept as a string. Each
 * property reads and writes its own private field with no checks and no conversion. Nothing is
 * initialized, so the header and list stay null until a caller assigns them. Most DeclarationLine
 * properties also carry a TableColumn index.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRALEMEX.Bszs
{
    #region  增值税个人
    /// <summary>
    /// /增值税个人
    /// </summary>
    public class TaxReturn
    {
        /// <summary>
        /// Neither field has an initializer, so reading sbbhead or yhssbGrid before assigning it
        /// gives null.
        /// </summary>
        private DeclarationHeader2 _sbbhead;
        private List<DeclarationLine> _Grid;
        public DeclarationHeader2 sbbhead
        {
            get { return _sbbhead; }
            set { _sbbhead = value; }
        }
        /// <summary>
        /// The property name differs from its field _Grid. The getter returns the same list it was
        /// given, so changes a caller makes to that list show up in this return.
        /// </summary>
        public List<DeclarationLine> yhssbGrid
        {
            get { return _Grid;}
            set { _Grid = value; }
        }
    }

    /// <summary>
    /// /增值税个人表头
    /// </summary>
    public class DeclarationHeader2
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        private string _nsrsbh;
        /// <summary>
        /// These fields are documented only on _nsrsbh above. Each one backs the property that
        /// reads and writes it below.
        /// </summary>
        private string _zjhm;
        private string _djxh;
        private string _nsrmc;
        private string _skssqq;
        private string _skssqz;
        public string TaxpayerId
        {
            get { return _nsrsbh; }
            set { _nsrsbh = value; }
        }
        public string CertificateNumber
        {
            get { return _zjhm; }
            set { _zjhm = value; }
        }
        public string RegistrationNumber
        {
            get { return _djxh; }
            set { _djxh = value; }
        }
        public string TaxpayerName
        {
             get { return _nsrmc; }
            set { _nsrmc = value; }
        }
        /// <summary>
        /// The period bounds are free text. Nothing checks their format or that PeriodStart comes
        /// before PeriodEnd.
        /// </summary>
        public string PeriodStart
        {
            get { return _skssqq; }
            set { _skssqq = value; }
        }
        public string PeriodEnd
        {
            get { return _skssqz; }
            set { _skssqz = value; }
        }
    }

    /// <summary>
    /// /增值税个人明细统计表
    /// </summary>
    public class DeclarationLine
    {
        /// <summary>
        /// 子税目
        /// </summary>
        private string _zsmDm;
        /// <summary>
        /// 计税金额
        /// </summary>
        private string _jsje;
        /// <summary>
        /// 核定征收核定额
        /// </summary>
        private string _hdzshdde;
        /// <summary>
        /// 核定征收核定率
        /// </summary>
        private string _hdzshdbl;
        /// <summary>
        /// 适用税率
        /// </summary>
        private string _sysl;
        /// <summary>
        /// 本期应纳税额
        /// </summary>
        private string _bqynse;
        /// <summary>
        /// 减免税额
        /// </summary>
        private string _jmse;
        /// <summary>
        /// 本期应缴金额
        /// </summary>
        private string _bqyjse1;
        /// <summary>
        /// 本期应补退金额
        /// </summary>
        private string _bqybtse;
        /// <summary>
        ///减免性质代码
        /// </summary>
        private string _ssjmxzDm;
        /// <summary>
        /// 非税收入减免金额
        /// </summary>
        private string _phjmse;
        /// <summary>
        /// 本期是否适用小规模纳税人小微企业免征增值税政策
        /// </summary>
        private string _bqsfsyxgmnsrxbqymzzsGrid;
        /// <summary>
        /// 教育费附加减免性质代码
        /// </summary>
        private string _jyfjjmxzDm;
        /// <summary>
        /// 教育费附加征收比例
        /// </summary>
        private string _jyfjzsbl;
        /// <summary>
        /// 教育费附加减免税项代码
        /// </summary>
        private string _jyfjjmswsxDm;

        /// <summary>
        /// Eleven properties carry TableColumn, and the indices 0 to 10 each appear once. They do
        /// not follow declaration order, so a column's position must be read from the attribute
        /// value.
        /// </summary>
        [TableColumn(0)]
        public string TaxItemCode
        {
            get { return _zsmDm; }
            set { _zsmDm = value; }
        }
        [TableColumn(1)]
        public string TaxableAmount
        {
            get { return _jsje; }
            set { _jsje = value; }
        }
        /// <summary>
        /// TaxCreditAmount and TaxCreditRate read and write the fields documented as the assessed
        /// amount and assessed rate, so those are the values they carry.
        /// </summary>
        [TableColumn(2)]
        public string TaxCreditAmount
        {
            get { return _hdzshdde; }
            set { _hdzshdde = value; }
        }
        [TableColumn(3)]
        public string TaxCreditRate
        {
            get { return _hdzshdbl; }
            set { _hdzshdbl = value; }
        }
        [TableColumn(4)]
        public string TaxRate
        {
            get { return _sysl; }
            set { _sysl = value; }
        }
        [TableColumn(5)]
        public string CurrentPeriodTax
        {
            get { return _bqynse; }
            set { _bqynse = value; }
        }
        /// <summary>
        /// ReductionAmount is declared before CurrentPeriodPaidTax but takes index 8, while
        /// CurrentPeriodPaidTax takes 6. So moving a property in the source does not change its
        /// column.
        /// </summary>
        [TableColumn(8)]
        public string ReductionAmount
        {
            get { return _jmse; }
            set { _jmse = value; }
        }
        [TableColumn(6)]
        public string CurrentPeriodPaidTax
        {
            get { return _bqyjse1; }
            set { _bqyjse1 = value; }
        }
        [TableColumn(10)]
        public string CurrentPeriodRefund
        {
            get { return _bqybtse; }
            set { _bqybtse = value; }
        }
        [TableColumn(7)]
        public string ReductionTypeCode
        {
            get { return _ssjmxzDm; }
            set { _ssjmxzDm = value; }
        }
        /// <summary>
        /// TotalReductionAmount is backed by the field documented as the non-tax income reduction
        /// amount, despite its name.
        /// </summary>
        [TableColumn(9)]
        public string TotalReductionAmount
        {
            get { return _phjmse; }
            set { _phjmse = value; }
        }
        /// <summary>
        /// This property and the three after it have no TableColumn index. The last three store the
        /// education surcharge reduction code, levy ratio and preference code held in the _jyfj
        /// fields.
        /// </summary>
        public string AppliesSmallScaleExemption
        {
            get { return _bqsfsyxgmnsrxbqymzzsGrid; }
            set { _bqsfsyxgmnsrxbqymzzsGrid = value; }
        }

        public string TotalReductionCode
        {
            get { return _jyfjjmxzDm; }
            set { _jyfjjmxzDm = value; }
        }
        public string TotalShareRate
        {
            get { return _jyfjzsbl; }
            set { _jyfjzsbl = value; }
        }
        /// <summary>
        /// Like every other value here, the code is kept as an unchecked string, and an empty or
        /// null value is stored as given.
        /// </summary>
        public string TotalTaxPreferenceCode
        {
            get { return _jyfjjmswsxDm; }
            set { _jyfjjmswsxDm = value; }
        }
    }
    #endregion
}
