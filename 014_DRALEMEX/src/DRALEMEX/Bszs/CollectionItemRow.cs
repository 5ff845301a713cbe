/*
 * Holds one collection item code as a mutable string; its get and set are marked NoInlining, so
 * the JIT keeps each as a separate call.
 */
using System.Runtime.CompilerServices;

namespace DRALEMEX.Bszs
{
    public class CollectionItemRow
    {
        private string collectionItemCode;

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
    }
}
