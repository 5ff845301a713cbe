/*
 * Pairs a collection item code with a collection sub-item code as one row of
 * CollectionSubItemGrid. Both values are plain strings with NoInlining accessors and no
 * validation.
 */
using System.Runtime.CompilerServices;

namespace DRALEMEX.Bszs
{
    public class CollectionSubItemRow
    {
        /// <summary>
        /// Each sub-item row carries its item code as well, so a row can be matched against
        /// CollectionItemRow.CollectionItemCode without its grid; no code here checks that such an
        /// item exists.
        /// </summary>
        private string collectionItemCode;
        private string collectionSubItemCode;

        public string CollectionItemCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return collectionItemCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                collectionItemCode = value;
            }
        }

        public string CollectionSubItemCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return collectionSubItemCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                collectionSubItemCode = value;
            }
        }
    }
}
