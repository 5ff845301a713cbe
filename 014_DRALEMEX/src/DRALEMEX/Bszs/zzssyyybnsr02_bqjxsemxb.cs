/*
 * Holds row data for a report. DetailRow carries one row's values as strings, and ReportSection
 * pairs a sbbhead header with a list of rows. ReportSection's rows are SummaryRow objects, the
 * type defined beside TotalsSection, not DetailRow. Every property only reads or writes its
 * private field, so nothing here parses, checks or computes a value.
 */
using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// Each amount sits next to a matching Note field, and all are text. A blank string, null or a
    /// malformed number is stored as given, so any arithmetic must parse the values first.
    /// </summary>
    public class DetailRow 
    {
        private string _orderNumber;
        public string OrderNumber
        {
            get { return _orderNumber; }
            set { _orderNumber = value; }
        }
        private string _status;
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        private string _primaryAmount;
        public string PrimaryAmount
        {
            get { return _primaryAmount; }
            set { _primaryAmount = value; }
        }
        private string _primaryAmountNote;
        public string PrimaryAmountNote
        {
            get { return _primaryAmountNote; }
            set { _primaryAmountNote = value; }
        }
        private string _secondaryAmount;
        public string SecondaryAmount
        {
            get { return _secondaryAmount; }
            set { _secondaryAmount = value; }
        }
        private string _secondaryAmountNote;
        public string SecondaryAmountNote
        {
            get { return _secondaryAmountNote; }
            set { _secondaryAmountNote = value; }
        }
        private string _taxAmount;
        public string TaxAmount
        {
            get { return _taxAmount; }
            set { _taxAmount = value; }
        }
        private string _taxAmountNote;
        public string TaxAmountNote
        {
            get { return _taxAmountNote; }
            set { _taxAmountNote = value; }
        }
        private string _discountAmount;
        public string DiscountAmount
        {
            get { return _discountAmount; }
            set { _discountAmount = value; }
        }
        private string _nsjctzXxynse;
        public string nsjctzXxynse
        {
            get { return _nsjctzXxynse; }
            set { _nsjctzXxynse = value; }
        }
        /// <summary>
        /// Total is stored as given and is not summed from the amounts above. Keeping it consistent
        /// with them is up to whoever sets it.
        /// </summary>
        private string _total;
        public string Total
        {
            get { return _total; }
            set { _total = value; }
        }
        private string _hjXxynse;
        public string hjXxynse
        {
            get { return _hjXxynse; }
            set { _hjXxynse = value; }
        }
        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private string _contractCategory;
        public string ContractCategory
        {
            get { return _contractCategory; }
            set { _contractCategory = value; }
        }
        private string _referenceCode;
        public string ReferenceCode
        {
            get { return _referenceCode; }
            set { _referenceCode = value; }
        }
        private string _kchXxynse;
        public string kchXxynse
        {
            get { return _kchXxynse; }
            set { _kchXxynse = value; }
        }
    }

    /// <summary>
    /// Has the same shape as TotalsSection: a sbbhead header plus a list of SummaryRow.
    /// </summary>
    public class ReportSection
    {
        private sbbhead _sbbhead;
        public sbbhead sbbhead
        {
            get { return _sbbhead; }
            set { _sbbhead = value; }
        }
        /// <summary>
        /// Rows stays null until assigned. The setter stores the caller's list reference, so later
        /// changes to that list show through Rows.
        /// </summary>
        private List<SummaryRow> _rows;
        public List<SummaryRow> Rows
        {
            get { return _rows; }
            set { _rows = value; }
        }
    }
  }
