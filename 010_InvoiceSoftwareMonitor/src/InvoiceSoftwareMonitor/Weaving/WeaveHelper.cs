/*
 * Provides an empty static method that the JIT may not inline, so each call to it stays a real
 * call.
 */
using System.Runtime.CompilerServices;

namespace InvoiceSoftwareMonitor.Weaving
{
    internal class WeaveHelper
    {
        private static bool enabled;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Touch()
        {
        }
    }
}
