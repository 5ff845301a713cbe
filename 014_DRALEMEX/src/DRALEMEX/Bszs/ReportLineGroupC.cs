/*
 * Holds the rows of a second grid: ReportLineGroupC wraps a list of ReportLineItemC rows, and each
 * row stores its two-dimensional number and six columns as plain strings. Neither type parses,
 * totals or validates anything, so callers decide how the text is read.
 */
using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 增值税一般纳税人附表三（二）期初信息GridList
    /// </summary>
    public class ReportLineGroupC
    {
        /// <summary>
        /// Defaults to null. No constructor creates an empty list, so reading Items before it is
        /// assigned yields null.
        /// </summary>
        private List<ReportLineItemC> items;

        public List<ReportLineItemC> Items
        {
            get { return items; }
            set
            {
                // Keeps the list passed in rather than a copy, so rows the caller adds later
                // appear here too.
                items = value;
            }
        }
    }

    public class ReportLineItemC
    {
        /// <summary>
        /// Identifier is the only key a row carries. Nothing here checks that it is present or
        /// unique within the list, so duplicate rows are kept as separate entries.
        /// </summary>
        private string identifier;
        /// <summary>
        /// 二维编号
        /// </summary>
        public string Identifier
        {
            get { return identifier; }
            set
            {
                identifier = value;
            }
        }

        private string description;
        /// <summary>
        /// 免税销售额
        /// </summary>
        public string Description
        {
            get { return description; }
            set
            {
                description = value;
            }
        }

        private string amount;
        /// <summary>
        /// 期初余额
        /// </summary>
        public string Amount
        {
            get { return amount; }
            set
            {
                amount = value;
            }
        }

        private string taxAmount;
        /// <summary>
        /// 本期发生额
        /// </summary>
        public string TaxAmount
        {
            get { return taxAmount; }
            set
            {
                taxAmount = value;
            }
        }

        private string discountAmount;
        /// <summary>
        /// 本期应抵减金额
        /// </summary>
        public string DiscountAmount
        {
            get { return discountAmount; }
            set
            {
                discountAmount = value;
            }
        }

        private string netAmount;
        /// <summary>
        /// 本期实际抵减金额
        /// </summary>
        public string NetAmount
        {
            get { return netAmount; }
            set
            {
                netAmount = value;
            }
        }

        private string balance;
        /// <summary>
        /// 期末余额
        /// </summary>
        public string Balance
        {
            get { return balance; }
            set
            {
                balance = value;
            }
        }
    }

}
