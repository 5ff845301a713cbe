/*
 * Holds one static after-load script builder that takes the company as well as the report type and
 * model. As written, it returns null.
 */
using System.Windows.Forms;

using System.Runtime.CompilerServices;

namespace DRALEMEX.Bszs
{
    #region 申报基础类表
    /// <summary>
    /// 申报基础类表
    /// </summary>
    public class JsFunctionConstantsNew
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string JsAfterLoadFuction(reportType report, object tag, string company)
        {
            return null;
        }
    }

    #endregion
}
