/*
 * Holds an executed-standard balance sheet and income statement as plain property bags. Each
 * statement pairs a taxpayer header with a list of rows, and every amount, date and identifier is
 * kept as a string with no parsing or validation.
 */
using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
    /// <summary>
    ///  传递财务报表已执行参数
    /// </summary>
    public class AgentBalanceIncomeDto
    {
        /// <summary>
        /// Either statement may be left null, and nothing here requires both to be set.
        /// </summary>
        public BalanceSheetVo BalanceSheet { get; set; }
        public IncomeStatementVo IncomeStatement { get; set; }
    }

    public class BalanceSheetVo
    {
        public TaxpayerForm1Info nsrxxForm1 { get; set; }
        /// <summary>
        /// Each row carries one asset line and one equity line side by side under a single
        /// SerialNumber, so both sides of the sheet share row numbering.
        /// </summary>
        public List<BalanceSheetRow2> BalanceRows { get; set; }
    }

    public class TaxpayerForm1Info
    {
        public string TaxpayerId { get; set; }
        public string RegistrationNo { get; set; }
        public string IdNumber { get; set; }
        public string TaxpayerName { get; set; }
        public string DeclarationDate { get; set; }
        public string PeriodStart { get; set; }
        public string PeriodEnd { get; set; }
    }

    public class BalanceSheetRow2
    {
        public string SerialNumber { get; set; }
        public string AssetItemName { get; set; }
        public string AssetEndingBalance { get; set; }
        public string AssetOpeningBalance { get; set; }
        public string EquityItemName { get; set; }
        public string EquityEndingBalance { get; set; }
        public string ncyeQy { get; set; }
    }

    public class IncomeStatementVo
    {
        public nsrxxForm2 nsrxxForm2 { get; set; }
        public List<IncomeStatementRow2> IncomeRows { get; set; }
    }

    /// <summary>
    /// This has the same seven properties as TaxpayerForm1Info but is a separate type, so a header
    /// cannot be assigned from one statement to the other without copying each field.
    /// </summary>
    public class nsrxxForm2
    {
        public string TaxpayerId { get; set; }
        public string RegistrationNo { get; set; }
        public string IdNumber { get; set; }
        public string TaxpayerName { get; set; }
        public string DeclarationDate { get; set; }
        public string PeriodStart { get; set; }
        public string PeriodEnd { get; set; }
    }

    public class IncomeStatementRow2
    {
        public string SerialNumber { get; set; }
        public string ItemName { get; set; }
        public string PeriodAmount { get; set; }
        public string PriorAmount { get; set; }
    }
}
