/*
 * Models a balance sheet as a wrapper around a list of rows. Each row pairs an asset line with a
 * liabilities-and-equity line and carries beginning and ending figures for both sides. Every
 * figure is a string with no parsing, so blanks, separators or non-numeric text pass through
 * unchanged. The list is null until assigned.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;


namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 企业会计制度会计报表准则类
    /// </summary>
    public class BalanceSheetData//资产负债表
    {
        //资产负债表详细信息列表
        private List<BalanceSheetRow> rows;
        /// <summary>
        /// This property is named bdxxGrid, while its counterparts in the income and cash flow
        /// classes are named Rows, so any code that maps these classes by name must handle this one
        /// separately.
        /// </summary>
        public List<BalanceSheetRow> bdxxGrid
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

    public class BalanceSheetRow//资产负债表详细信息列表
    {
        /// <summary>
        /// RowId is a free string, and nothing here keeps it unique or ordered within the list.
        /// </summary>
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
        private string assetItemName;
        public string AssetItemName
        {
            get
            {
                return this.assetItemName;
            }
            set
            {
                this.assetItemName = value;
            }
        }
        private string beginningAssets;
        public string BeginningAssets
        {
            get
            {
                return this.beginningAssets;
            }
            set
            {
                this.beginningAssets = value;
            }
        }
        private string endingAssets;
        public string EndingAssets
        {
            get
            {
                return this.endingAssets;
            }
            set
            {
                this.endingAssets = value;
            }
        }
        /// <summary>
        /// The equity-side item name and amounts sit in the same row as the asset side, so each row
        /// holds one line from each side of the sheet.
        /// </summary>
        private string equityItemName;
        public string EquityItemName
        {
            get
            {
                return this.equityItemName;
            }
            set
            {
                this.equityItemName = value;
            }
        }
        private string beginningEquity;
        public string BeginningEquity
        {
            get
            {
                return this.beginningEquity;
            }
            set
            {
                this.beginningEquity = value;
            }
        }
        private string endingEquity;
        public string EndingEquity
        {
            get
            {
                return this.endingEquity;
            }
            set
            {
                this.endingEquity = value;
            }
        }
    }
}
