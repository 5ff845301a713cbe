/*
 * Plain data holders for querying declaration records. A request carries the registration number,
 * taxpayer, voucher type and tax period. A reply carries a return code, a message and a grid whose
 * list holds one item per returned declaration. Each property only gets or sets its backing field,
 * with no defaults or checks. Dates, periods and the tax amount are all kept as strings.
 */
using System.Collections.Generic;

namespace TaxDeclaration
{
    /// <summary>
    /// Query input. Every field starts as null and stays so until its setter runs, since nothing
    /// here fills in defaults.
    /// </summary>
    public class DeclareZfSelectSend
    {
        /// <summary>
        /// Unlike the fields below, this field and the next have no descriptive comment. Both are
        /// stored exactly as given, without any format check.
        /// </summary>
        private string registrationNo;
        private string taxpayerId;
        /// <summary>
        /// 凭证种类代码
        /// </summary>
        private string voucherTypeCode;
        /// <summary>
        /// 税款所属期起
        /// </summary>
        private string taxPeriodStart;
        /// <summary>
        /// 税款所属期止
        /// </summary>
        private string taxPeriodEnd;

        public string RegistrationNo
        {
            get { return registrationNo; }
            set { registrationNo = value; }
        }
        public string TaxpayerId
        {
            get { return taxpayerId; }
            set { taxpayerId = value; }
        }
        public string VoucherTypeCode
        {
            get { return voucherTypeCode; }
            set { voucherTypeCode = value; }
        }
        public string TaxPeriodStart
        {
            get { return taxPeriodStart; }
            set { taxPeriodStart = value; }
        }
        public string TaxPeriodEnd
        {
            get { return taxPeriodEnd; }
            set { taxPeriodEnd = value; }
        }
    }
    /// <summary>
    /// 执法标识_申报信息查询_返回报文
    /// </summary>
    public class DeclareZfSelectBack
    {
        /// <summary>
        /// Backs the lower-case rtnCode property rather than a property named after the field, so
        /// callers reach it as rtnCode.
        /// </summary>
        private string returnCode;
        private string message;
        /// <summary>
        /// Null until assigned, so a reader must check it before reaching Items.
        /// </summary>
        private DeclarationInfoGrid2 declarationGrid;
        /// <summary>
        /// 返回码
        /// </summary>
        public string rtnCode
        {
            get { return returnCode; }
            set { returnCode = value; }
        }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        /// <summary>
        /// 申报信息
        /// </summary>
        public DeclarationInfoGrid2 DeclarationGrid
        {
            get { return declarationGrid; }
            set { declarationGrid = value; }
        }
    }
    /// <summary>
    ///  申报信息对象
    /// </summary>
    public class DeclarationInfoGrid2
    {
        /// <summary>
        /// 执法标识_申报信息查询_查询返回对象
        /// </summary>
        private List<DeclarationInfoItem> items;

        /// <summary>
        /// The list is never created here, so it stays null until a caller assigns one. This means
        /// an unset grid and an empty list are two different states.
        /// </summary>
        public List<DeclarationInfoItem> Items
        {
            get { return items; }
            set { items = value; }
        }
    }

    /// <summary>
    /// One returned declaration. Its voucher type code and period fields carry the same names as
    /// the request's, so results can be compared with what was asked.
    /// </summary>
    public class DeclarationInfoItem//执法标识_申报信息查询_查询返回对象
    {
        /// <summary>
        /// 凭证种类代码
        /// </summary>
        private string voucherTypeCode;
        /// <summary>
        /// 凭证种类名称
        /// </summary>
        private string voucherTypeName;
        /// <summary>
        /// 征税项目代码
        /// </summary>
        private string taxItemCode;
        /// <summary>
        /// 申报日期
        /// </summary>
        private string declarationDate;
        /// <summary>
        /// 应补退税额
        /// </summary>
        private string taxPayable;
        /// <summary>
        /// 凭证序号
        /// </summary>
        private string voucherSerial;
        /// <summary>
        /// 税款所属期起
        /// </summary>
        private string taxPeriodStart;
        /// <summary>
        /// 税款所属期止
        /// </summary>
        private string taxPeriodEnd;


        public string VoucherTypeCode
        {
            get { return voucherTypeCode; }
            set { voucherTypeCode = value; }
        }
        public string VoucherTypeName
        {
            get { return voucherTypeName; }
            set { voucherTypeName = value; }
        }
        public string TaxItemCode
        {
            get { return taxItemCode; }
            set { taxItemCode = value; }
        }
        /// <summary>
        /// Kept as text. Parsing it into a date is left to whoever reads it.
        /// </summary>
        public string DeclarationDate
        {
            get { return declarationDate; }
            set { declarationDate = value; }
        }
        /// <summary>
        /// Also text, so any arithmetic first needs a conversion by the caller, and that conversion
        /// can fail on malformed values.
        /// </summary>
        public string TaxPayable
        {
            get { return taxPayable; }
            set { taxPayable = value; }
        }
        public string VoucherSerial
        {
            get { return voucherSerial; }
            set { voucherSerial = value; }
        }
        /// <summary>
        /// The period bounds are also strings. Comparing them as text only matches date order if
        /// every value uses the same fixed-width format.
        /// </summary>
        public string TaxPeriodStart
        {
            get { return taxPeriodStart; }
            set { taxPeriodStart = value; }
        }
        public string TaxPeriodEnd
        {
            get { return taxPeriodEnd; }
            set { taxPeriodEnd = value; }
        }
    }
}
