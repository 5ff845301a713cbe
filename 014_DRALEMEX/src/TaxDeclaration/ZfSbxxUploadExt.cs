using System;

namespace TaxDeclaration
{
    public class DeclareZfDto
    {
        /// <summary>
        /// 证件号码
        /// </summary>
        private string idNumber;

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        private string taxpayerId;

        /// <summary>
        /// 纳税人名称
        /// </summary>
        private string taxpayerName;

        /// <summary>
        /// 登记序号
        /// </summary>
        private string registrationNo;

        /// <summary>
        /// 税款所属期起
        /// </summary>
        private string taxPeriodStart;

        /// <summary>
        /// 税款所属期止
        /// </summary>
        private string taxPeriodEnd;

        /// <summary>
        /// 凭证种类代码
        /// </summary>
        private string voucherTypeCode;

        /// <summary>
        /// 征收项目代码
        /// </summary>
        private string taxItemCode;

        /// <summary>
        /// 业务流水号
        /// </summary>
        private string businessSerial;

        /// <summary>
        /// 原凭证序号
        /// </summary>
        private string taxVoucherSerial;

        /// <summary>
        /// 证件号码
        /// </summary>
        public string IdNumber
        {
            get { return idNumber; }
            set { idNumber = value; }
        }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId
        {
            get { return taxpayerId; }
            set { taxpayerId = value; }
        }

        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string TaxpayerName
        {
            get { return taxpayerName; }
            set { taxpayerName = value; }
        }

        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationNo
        {
            get { return registrationNo; }
            set { registrationNo = value; }
        }

        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string TaxPeriodStart
        {
            get { return taxPeriodStart; }
            set { taxPeriodStart = value; }
        }

        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string TaxPeriodEnd
        {
            get { return taxPeriodEnd; }
            set { taxPeriodEnd = value; }
        }

        /// <summary>
        /// 凭证种类代码
        /// </summary>
        public string VoucherTypeCode
        {
            get { return voucherTypeCode; }
            set { voucherTypeCode = value; }
        }

        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string TaxItemCode
        {
            get { return taxItemCode; }
            set { taxItemCode = value; }
        }

        /// <summary>
        /// 业务流水号
        /// </summary>
        public string BusinessSerial
        {
            get { return businessSerial; }
            set { businessSerial = value; }
        }

        /// <summary>
        /// 原凭证序号
        /// </summary>
        public string TaxVoucherSerial
        {
            get { return taxVoucherSerial; }
            set { taxVoucherSerial = value; }
        }
    }

    /// <summary>
    /// 转征收案件登记及管理_保存执法信息
    /// </summary>
    public class UploadZfReasonDto
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        private string taxpayerId;

        /// <summary>
        /// 纳税人名称
        /// </summary>
        private string cusName;

        /// <summary>
        /// 原凭证种类代码
        /// </summary>
        private string revenueTypeCode;

        /// <summary>
        /// 税款所属期起
        /// </summary>
        private string taxPeriodStart;

        /// <summary>
        /// 税款所属期止
        /// </summary>
        private string taxPeriodEnd;

        /// <summary>
        /// 执法事由
        /// </summary>
        private string zfReason;

        /// <summary>
        /// 执法人员
        /// </summary>
        private string voidOperator;

        /// <summary>
        /// 执法日期
        /// </summary>
        private DateTime zfDate;

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId
        {
            get { return taxpayerId; }
            set { taxpayerId = value; }
        }

        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string CusName
        {
            get { return cusName; }
            set { cusName = value; }
        }

        /// <summary>
        /// 原凭证种类
        /// </summary>
        public string RevenueTypeCode
        {
            get { return revenueTypeCode; }
            set { revenueTypeCode = value; }
        }

        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string TaxPeriodStart
        {
            get { return taxPeriodStart; }
            set { taxPeriodStart = value; }
        }

        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string TaxPeriodEnd
        {
            get { return taxPeriodEnd; }
            set { taxPeriodEnd = value; }
        }

        /// <summary>
        /// 执法事由
        /// </summary>
        public string ZfReason
        {
            get { return zfReason; }
            set { zfReason = value; }
        }

        /// <summary>
        /// 执法人员
        /// </summary>
        public string VoidOperator
        {
            get { return voidOperator; }
            set { voidOperator = value; }
        }

        /// <summary>
        /// 执法日期
        /// </summary>
        public DateTime zfData
        {
            get { return zfDate; }
            set { zfDate = value; }
        }
    }

    /// <summary>
    /// 转征收案件登记及管理_保存执法信息
    /// </summary>
    public class ZfInParam
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        private string taxpayerId;

        /// <summary>
        /// 原凭证种类代码
        /// </summary>
        private string revenueTypeCode;

        /// <summary>
        /// 执法事由
        /// </summary>
        private string zfReason;

        /// <summary>
        /// 执法人员
        /// </summary>
        private string voidOperator;

        /// <summary>
        /// 税款所属期起
        /// </summary>
        private string taxPeriodStart;

        /// <summary>
        /// 税款所属期止
        /// </summary>
        private string taxPeriodEnd;

        /// <summary>
        /// 征收项目代码
        /// </summary>
        private string taxItemCode;

        /// <summary>
        /// 原凭证序号
        /// </summary>
        private string taxVoucherSerial;


        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId
        {
            get { return taxpayerId; }
            set { taxpayerId = value; }
        }

        /// <summary>
        /// 原凭证种类
        /// </summary>
        public string RevenueTypeCode
        {
            get { return revenueTypeCode; }
            set { revenueTypeCode = value; }
        }

        /// <summary>
        /// 执法事由
        /// </summary>
        public string ZfReason
        {
            get { return zfReason; }
            set { zfReason = value; }
        }

        /// <summary>
        /// 执法人员
        /// </summary>
        public string VoidOperator
        {
            get { return voidOperator; }
            set { voidOperator = value; }
        }

        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string TaxPeriodStart
        {
            get { return taxPeriodStart; }
            set { taxPeriodStart = value; }
        }

        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string TaxPeriodEnd
        {
            get { return taxPeriodEnd; }
            set { taxPeriodEnd = value; }
        }

        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string TaxItemCode
        {
            get { return taxItemCode; }
            set { taxItemCode = value; }
        }

        /// <summary>
        /// 原凭证序号
        /// </summary>
        public string TaxVoucherSerial
        {
            get { return taxVoucherSerial; }
            set { taxVoucherSerial = value; }
        }
    }
}
