/*
 * Holds four string values, activity, reportDm, ssq and fzlx, as public auto-properties on a
 * BaseModel subclass that is built from a DeclareNature argument.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Web;

namespace DRALEMEX.Bszs
{
    public class CjsGetUrlData : BaseModel
    {
        /// <summary>
        /// The constructor body is empty, so it assigns none of the four properties; callers give
        /// them values through the public setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CjsGetUrlData(DeclareNature declareNature)
        {
        }

        public string activity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string reportDm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string ssq
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string fzlx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
    }
}
