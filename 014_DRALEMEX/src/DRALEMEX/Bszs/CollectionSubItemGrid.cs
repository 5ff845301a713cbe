/*
 * Wraps a list of CollectionSubItemRow objects and is the type of
 * TaxPaymentInfo.CollectionSubItemTable. Rows is null until assigned, and its getter returns the
 * stored list itself rather than a copy.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DRALEMEX.Bszs
{
    public class CollectionSubItemGrid
    {
        private List<CollectionSubItemRow> rows;

        public List<CollectionSubItemRow> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return rows;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                rows = value;
            }
        }
    }
}
