/*
 * Carries additional data for a declaration form as a flat set of string auto-properties extending
 * BaseModel. No member has logic: each property starts as null and keeps whatever a caller
 * assigns. Any validation, parsing or required order of steps happens outside this class. The
 * modify flag, verification code, encrypted payload and public key are simply carried side by side
 * with the form values.
 */
namespace TaxDeclaration
{
    //申报表附加数据
    public class MainTbHideData: BaseModel
    {
        /// <summary>
        /// 是否修改标志
        /// </summary>
        public string ismodify { get; set; }
        /// <summary>
        /// 验证码
        /// </summary>
        public string ver_hidd { get; set; }
        /// <summary>
        /// 加密消息体
        /// </summary>
        public string CryptoMessage { get; set; }
        /// <summary>
        /// 公钥
        /// </summary>
        public string clientpubkey { get; set; }
        /// <summary>
        /// These person, remark, type, path and category values are plain strings, and nothing here
        /// checks the format of a path or code, so callers must validate them.
        /// </summary>
        public string UnitResponsiblePerson { get; set; }
        public string RepresentativeRemark { get; set; }
        public string TaxpayerType { get; set; }
        public string ExtractDataPath { get; set; }
        public string TaxCategoryCode { get; set; }
        //授权声明及办税人员-财务负责人
        /// <summary>
        /// 财务负责人
        /// </summary>
        public string AccountingOfficer { get; set; }
        //授权声明及办税人员-办税人员
        /// <summary>
        /// 办税人员
        /// </summary>
        public string BSRY { get; set; }
        //授权声明及办税人员-法定代表人（负责人）
        /// <summary>
        /// 法定代表人（负责人）
        /// </summary>
        public string LegalRepresentative { get; set; }
        //授权声明及办税人员-法人联系电话
        /// <summary>
        /// 法人联系电话
        /// </summary>
        public string LegalPersonPhone { get; set; }
        /// <summary>
        /// ExtraValue1 to ExtraValue40 are forty numbered slots with no meaning in this class. The
        /// code that fills them and the code that reads them must agree on what each index holds.
        /// </summary>
        public string ExtraValue1 { get; set; }
        public string ExtraValue2 { get; set; }
        public string ExtraValue3 { get; set; }
        public string ExtraValue4 { get; set; }
        public string ExtraValue5 { get; set; }
        public string ExtraValue6 { get; set; }
        public string ExtraValue7 { get; set; }
        public string ExtraValue8 { get; set; }
        public string ExtraValue9 { get; set; }
        public string ExtraValue10 { get; set; }
        public string ExtraValue11 { get; set; }
        public string ExtraValue12 { get; set; }
        public string ExtraValue13 { get; set; }
        public string ExtraValue14 { get; set; }
        public string ExtraValue15 { get; set; }
        public string ExtraValue16 { get; set; }
        public string ExtraValue17 { get; set; }
        public string ExtraValue18 { get; set; }
        public string ExtraValue19 { get; set; }
        public string ExtraValue20 { get; set; }
        public string ExtraValue21 { get; set; }
        public string ExtraValue22 { get; set; }
        public string ExtraValue23 { get; set; }
        public string ExtraValue24 { get; set; }
        public string ExtraValue25 { get; set; }
        public string ExtraValue26 { get; set; }
        public string ExtraValue27 { get; set; }
        public string ExtraValue28 { get; set; }
        public string ExtraValue29 { get; set; }
        public string ExtraValue30 { get; set; }
        public string ExtraValue31 { get; set; }
        public string ExtraValue32 { get; set; }
        public string ExtraValue33 { get; set; }
        public string ExtraValue34 { get; set; }
        public string ExtraValue35 { get; set; }
        public string ExtraValue36 { get; set; }
        public string ExtraValue37 { get; set; }
        public string ExtraValue38 { get; set; }
        public string ExtraValue39 { get; set; }
        public string ExtraValue40 { get; set; }
        /// <summary>
        /// The taxable-items and deduction fields are independent strings, so keeping them
        /// consistent with each other is up to the code that fills them.
        /// </summary>
        public string TaxableServices { get; set; }
        public string TaxableGoods { get; set; }
        public string SubtractionSchedule { get; set; }
        public string SubtractionScheduleLine3 { get; set; }
        public string TaxableServicesDeductionDetail { get; set; }
        public string TaxableGoodsDeductionDetail { get; set; }
        public string TaxableServicesDeductionDetail5 { get; set; }
        public string RegistrationType { get; set; }
        /// <summary>
        /// SalesAmountTotal is text, not a number, so an amount such as 1234.50 must be parsed by
        /// the reader. A null or empty value does not default to zero.
        /// </summary>
        public string SalesAmountTotal { get; set; }
        /// <summary>
        /// SelectionFlag, like ismodify, is a string rather than a bool, so its allowed values are
        /// decided by callers.
        /// </summary>
        public string SelectionFlag { get; set; }
        /// <summary>
        /// DeclarationUuid is stored as text, and nothing here checks that it is well formed or
        /// unique.
        /// </summary>
        public string DeclarationUuid { get; set; }
        public string ReservedCode { get; set; }
        //滞纳金计算-纳税人名称
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string TaxpayerName { get; set; }
        //银行账户信息补录追加附表-填表日期
        /// <summary>
        /// 填表日期
        /// </summary>
        public string FilingDate { get; set; }
    }
}
