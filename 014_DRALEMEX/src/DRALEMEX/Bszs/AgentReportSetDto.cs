/*
 * Bundles one return header with balance sheet, income statement and cash flow data as four
 * independently settable properties, any of which may stay null.
 */
using System.Xml.Serialization;

namespace DRALEMEX.Bszs
{
    public class AgentReportSetDto
    {
        public ReturnHeader sbbhead { get; set; }
        public BalanceSheetData BalanceSheet { get; set; }
        public IncomeStatementData IncomeStatement { get; set; }
        public CashFlowData CashFlow { get; set; }
    }
}
