/*
 * Models an income statement as a list of rows, each with an id, an item name and two amounts: one
 * for the current period and one cumulative. The amounts are stored as strings, and nothing checks
 * that the cumulative figure includes the current one.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;


namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 企业会计制度会计报表准则类
    /// </summary>
    public class IncomeStatementData
    {
        //利润表详细信息列表
        private List<IncomeStatementRow> rows;
        /// <summary>
        /// The list is null until assigned, so a null list and an empty list are different states
        /// for a caller.
        /// </summary>
        public List<IncomeStatementRow> Rows
        {
            get
            {
                return this.rows;
            }
            set
            {
                this.rows = value;
            }
        }
    }

    public class IncomeStatementRow//利润表详细信息列表
    {
        private string rowId;
        public string RowId
        {
            get
            {
                return this.rowId;
            }
            set
            {
                this.rowId = value;
            }
        }
        private string itemName;
        public string ItemName
        {
            get
            {
                return this.itemName;
            }
            set
            {
                this.itemName = value;
            }
        }
        /// <summary>
        /// The amount is kept as text, so a value such as "1,200.00" is stored exactly as given and
        /// must be parsed before any arithmetic.
        /// </summary>
        private string currentPeriodAmount;
        public string CurrentPeriodAmount
        {
            get
            {
                return this.currentPeriodAmount;
            }
            set
            {
                this.currentPeriodAmount = value;
            }
        }
        private string cumulativeAmount;
        public string CumulativeAmount
        {
            get
            {
                return this.cumulativeAmount;
            }
            set
            {
                this.cumulativeAmount = value;
            }
        }
    }
}
