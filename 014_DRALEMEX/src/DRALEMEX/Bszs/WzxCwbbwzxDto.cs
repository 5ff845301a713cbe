using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    public class FinancialReportBundle
    {
        /// <summary>
        /// 资产负债表.
        /// </summary>
        public BalanceSheetReport BalanceSheet { get; set; }

        /// <summary>
        /// 利润表.
        /// </summary>
        public IncomeStatementReport IncomeStatement { get; set; }

        /// <summary>
        /// 现金流量表.
        /// </summary>
        public CashFlowReport CashFlow { get; set; }

    }

    #region 企业会计准则-资产负债表

    public class BalanceSheetReport
    {
        public TaxpayerInfoForm1 nsrxxForm1 { get; set; }
        public List<BalanceSheetLine> BalanceSheetLines { get; set; }
    }

    public class TaxpayerInfoForm1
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
    #endregion
}
