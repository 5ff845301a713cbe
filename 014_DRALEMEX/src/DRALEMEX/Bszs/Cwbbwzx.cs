using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 企业会计准则-资产负债表
    /// </summary>
    public class BalanceSheetAssetLine
    {
        /// <summary>
        /// 行序号
        /// </summary>
        public string RowSerialNumber { get; set; }
        /// <summary>
        /// 资产项目名称
        /// </summary>
        public string AssetItemName { get; set; }
        /// <summary>
        /// 期末余额
        /// </summary>
        public string EndingAssetBalance { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string BeginningAssetBalance { get; set; }
        /// <summary>
        /// 权益项目名称
        /// </summary>
        public string EquityItemName { get; set; }
        /// <summary>
        /// 期末余额
        /// </summary>
        public string EndingEquityBalance { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string ncyeQy { get; set; }
    }

    public class IncomeStatement
    {
        public TaxpayerInfoForm2 nsrxxForm2 { get; set; }
        public List<IncomeStatementLine> IncomeStatementLines { get; set; }
    }

    public class TaxpayerInfoForm2
    {
        /// <summary>
        /// 社会信用代码（纳税人识别号）
        /// </summary>
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationNumber { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string IdCardNumber { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string TaxpayerName { get; set; }
        /// <summary>
        /// 申报日期
        /// </summary>
        public string DeclarationDate { get; set; }
        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }
        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }
    }

    public class IncomeStatementLine
    {
        /// <summary>
        /// 行序号
        /// </summary>
        public string RowSerialNumber { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 本年累计金额
        /// </summary>
        public string CumulativeAmount { get; set; }
        /// <summary>
        /// 本月金额
        /// </summary>
        public string CurrentAmount { get; set; }
    }

    public class CashFlowStatement
    {
        public TaxpayerInfoForm3 nsrxxForm3 { get; set; }
        public List<CashFlowLine> CashFlowLines { get; set; }
    }

    public class TaxpayerInfoForm3
    {
        /// <summary>
        /// 社会信用代码（纳税人识别号）
        /// </summary>
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationNumber { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string TaxpayerName { get; set; }
        /// <summary>
        /// 申报日期
        /// </summary>
        public string DeclarationDate { get; set; }
        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }
        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }
    }

    public class CashFlowLine
    {
        /// <summary>
        /// 行序号
        /// </summary>
        public string RowSerialNumber { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 本年累计金额
        /// </summary>
        public string CumulativeAmount { get; set; }
        /// <summary>
        /// 本月金额
        /// </summary>
        public string CurrentAmount { get; set; }
    }
}
