/*
 * Defines a section holding a sbbhead header and a list of SummaryRow entries, and the row type
 * itself, which ReportSection also uses for its rows. Each row keeps quantity, price, tax,
 * discount and location fields as strings, passed through unchanged by plain properties. No totals
 * are computed: Subtotal and Amount hold whatever the caller sets.
 */
using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
    public class TotalsSection
    {
        private sbbhead _sbbhead;
        public sbbhead sbbhead
        {
            get { return _sbbhead; }
            set { _sbbhead = value; }
        }
        /// <summary>
        /// Null until assigned. The setter keeps the caller's list reference rather than a copy, so
        /// edits made through either side are seen by both.
        /// </summary>
        private List<SummaryRow> _rows;
        public List<SummaryRow> Rows
        {
            get { return _rows; }
            set { _rows = value; }
        }
    }

    /// <summary>
    /// TotalsSection and ReportSection both hold lists of this type, so changing its fields changes
    /// the row shape of both sections.
    /// </summary>
    public class SummaryRow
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
        private string _quantity;
        public string Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        private string _unitPrice;
        public string UnitPrice
        {
            get { return _unitPrice; }
            set { _unitPrice = value; }
        }
        private string _unitTax;
        public string UnitTax
        {
            get { return _unitTax; }
            set { _unitTax = value; }
        }
        private string _note;
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }
        private string _unit;
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// Discount, DiscountNote and DiscountTax are separate text fields, so no discount is
        /// subtracted from UnitPrice or Amount here.
        /// </summary>
        private string _discount;
        public string Discount
        {
            get { return _discount; }
            set { _discount = value; }
        }
        private string _discountNote;
        public string DiscountNote
        {
            get { return _discountNote; }
            set { _discountNote = value; }
        }
        private string _discountTax;
        public string DiscountTax
        {
            get { return _discountTax; }
            set { _discountTax = value; }
        }
        private string _itemName;
        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }
        private string _location;
        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }
        private string _facility;
        public string Facility
        {
            get { return _facility; }
            set { _facility = value; }
        }
        private string _amount;
        public string Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        /// <summary>
        /// Subtotal is stored as given. It is not derived from Quantity times UnitPrice or from the
        /// other amounts.
        /// </summary>
        private string _subtotal;
        public string Subtotal
        {
            get { return _subtotal; }
            set { _subtotal = value; }
        }
    }
}
