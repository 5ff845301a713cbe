/*
 * Holds a list of CorporateTaxReportRow items behind one read/write property; the list stays null
 * until assigned.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRALEMEX.Bszs
{
    public class CorporateTaxInvoiceGrid
    {
        private List<CorporateTaxReportRow> items;

        public List<CorporateTaxReportRow> InvoiceGridItems
        {
            get { return items; }
            set { items = value; }
        }
    }
}
