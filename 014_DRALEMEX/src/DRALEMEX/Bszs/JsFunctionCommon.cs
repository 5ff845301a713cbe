/*
 * Three static builders, each taking a report type and a model and returning a script string. As
 * written, each one returns null.
 */
namespace DRALEMEX.Bszs
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class JsFunctionCommon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string commonAssignValueJs(reportType report, BaseModel tag)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string JmsbmxbAssignValueJs(reportType report, BaseModel tag)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string YhsAssignValueJs(reportType report, BaseModel tag)
        {
            return null;
        }
    }
}
