/*
 * Holds the rows of a grid as a list of records that contain only strings, one record per row,
 * each keyed by its two-dimensional number in Identifier. ReportLineGroupB only wraps the list.
 * ReportLineItemB carries every column as a plain string, so neither type does any parsing,
 * totalling or checking.
 */
using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 增值税一般纳税人附表三（一）期初信息GridList
    /// </summary>
    public class ReportLineGroupB
    {
        /// <summary>
        /// Stays null until Items is set. A new group starts with no empty list, so callers must
        /// assign one before adding rows.
        /// </summary>
        private List<ReportLineItemB> items;

        public List<ReportLineItemB> Items
        {
            get { return items; }
            set
            {
                // Stores the caller's list reference itself, so changes made through either
                // reference are seen by both. A null value is accepted.
                items = value;
            }
        }
    }

    /// <summary>
    /// Each property is a plain get/set over its backing field with no conversion. A value such as
    /// "1200.50" is kept exactly as given, and an empty or null string is stored unchanged.
    /// </summary>
    public class ReportLineItemB
    {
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

        private string unitPrice;
        /// <summary>
        /// 本期已代缴税额
        /// </summary>
        public string UnitPrice
        {
            get { return unitPrice; }
            set
            {
                unitPrice = value;
            }
        }

        private string totalPrice;
        /// <summary>
        /// 本期实缴代缴税额
        /// </summary>
        public string TotalPrice
        {
            get { return totalPrice; }
            set
            {
                totalPrice = value;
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

        private string remark;
        /// <summary>
        /// 本期转出额
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set
            {
                remark = value;
            }
        }

        private string discountAmount;
        /// <summary>
        /// 本期可继续抵扣的进项税额
        /// </summary>
        public string DiscountAmount
        {
            get { return discountAmount; }
            set
            {
                discountAmount = value;
            }
        }

        /// <summary>
        /// Like every column here, this is text. Any arithmetic between columns must be done by the
        /// consumer after parsing the strings.
        /// </summary>
        private string netAmount;
        /// <summary>
        /// 本期实际已抵扣的进项税额
        /// </summary>
        public string NetAmount
        {
            get { return netAmount; }
            set
            {
                netAmount = value;
            }
        }
    }

}
