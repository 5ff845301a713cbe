/*
 * Keeps, for each report type, a list of int arrays and an array of recalculation function types.
 * Both dictionaries start empty, and as written DoLinkage leaves the given models unchanged.
 */
namespace DRALEMEX.Bszs
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public partial class ReportLinkageHelper
    {
        private Dictionary<reportType, List<int[]>> linkageInfo = new Dictionary<reportType, List<int[]>>();
        private Dictionary<reportType, RecalculateFuncType[]> linkageActions = new Dictionary<reportType, RecalculateFuncType[]>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DoLinkage(List<BaseModel> reportModels, reportType taxKind, int eventReportIdx)
        {
        }
    }
}
