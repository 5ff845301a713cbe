/*
 * Internal builders for after-load, general and load scripts. Each takes a report type, a page
 * name and a model passed as object. A private commonAssignValueJs takes the model as object. As
 * written, all of them return null.
 */
namespace DRALEMEX.Bszs
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal class JsFunctionConstants
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string JsAfterLoadFuction(reportType report, string pageName, object tag)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string JsFuction(reportType report, string pageName, object tag)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string JsLoadFuction(reportType report, string pageName, object tag)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string commonAssignValueJs(reportType report, object tag)
        {
            return null;
        }
    }
}
