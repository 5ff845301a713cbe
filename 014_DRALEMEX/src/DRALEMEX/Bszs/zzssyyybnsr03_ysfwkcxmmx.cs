/*
 * Describes a section made of a sbbhead header and a list of ItemRow entries, each keeping its
 * fields as strings. The classes only store values. Nothing here links LineTotal to Quantity and
 * Price or checks any field.
 */
using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
    public class ItemSection
    {
        private sbbhead _sbbhead;
        public sbbhead sbbhead
        {
            get { return _sbbhead; }
            set { _sbbhead = value; }
        }
        /// <summary>
        /// Null until a caller assigns a list. Assigning stores the reference, so the section and
        /// the caller share one list.
        /// </summary>
        private List<ItemRow> _items;
        public List<ItemRow> Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }

    public class ItemRow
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
        private string _unit;
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// Price, LineTotal and LineTax are text, so arithmetic such as quantity times price needs
        /// the caller to parse them first.
        /// </summary>
        private string _price;
        public string Price
        {
            get { return _price; }
            set { _price = value; }
        }
        private string _lineTotal;
        public string LineTotal
        {
            get { return _lineTotal; }
            set { _lineTotal = value; }
        }
        private string _lineTax;
        public string LineTax
        {
            get { return _lineTax; }
            set { _lineTax = value; }
        }
        private string _note;
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }
    }
}
