/*
 * Wraps a list of CollectionItemRow objects and is the type of TaxPaymentInfo.zspmGrid. Rows
 * starts null and is shared by reference, never copied.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DRALEMEX.Bszs
{
    public class zspmGrid
    {
        private List<CollectionItemRow> rows;

        public List<CollectionItemRow> Rows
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
