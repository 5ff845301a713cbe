/*
 * Models a cash flow statement as a list of rows, each with an id, an item name and a single
 * amount, all stored as strings. Unlike the income statement rows, each line carries only one
 * figure.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;


namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 企业会计制度会计报表准则类
    /// </summary>
    public class CashFlowData
    {
        //现金流量表详细信息列表
        private List<CashFlowRow> rows;
        /// <summary>
        /// The list is null until assigned, so callers must check for null before iterating.
        /// </summary>
        public List<CashFlowRow> Rows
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

    public class CashFlowRow//现金流量表详细信息列表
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
        /// The amount is stored as text without parsing, so signs, separators and blanks are passed
        /// through as given.
        /// </summary>
        private string amount;
        public string Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }
    }
}
