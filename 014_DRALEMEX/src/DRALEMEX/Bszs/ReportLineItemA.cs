/*
 * Describes one grid row as a set of string columns keyed by a two-dimensional number, with a
 * category name and a tax matter code alongside the amount columns. There is no list wrapper and
 * no logic: each property just stores and returns its field.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 一般纳税人增值税减免税完税凭证信息GridList
    /// </summary>
    public class ReportLineItemA
    {
        /// <summary>
        /// Stored as given; empty, null or repeated values are not rejected.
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

        private string category;
        /// <summary>
        /// 核名称
        /// </summary>
        public string Category
        {
            get { return category; }
            set
            {
                category = value;
            }
        }

        /// <summary>
        /// Held as text, so a code with leading zeros keeps them exactly.
        /// </summary>
        private string codeText;
        /// <summary>
        /// 税务事项代码
        /// </summary>
        public string CodeText
        {
            get { return codeText; }
            set
            {
                codeText = value;
            }
        }

        /// <summary>
        /// Amounts stay strings, so "0.00" and "0" remain distinct values, and any sum over rows
        /// needs parsing first.
        /// </summary>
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

    }

}
