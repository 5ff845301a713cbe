/*
 * Static recalculation methods for the general-taxpayer VAT forms, one for each schedule, for the
 * main table and for the deduction details. Each method receives every report model together with
 * the one to recompute, so it can read values from the other forms. RecalculateMainTb is the only
 * one that takes a PageModel instead of a BaseModel. As written, the methods leave every model
 * unchanged.
 */
namespace DRALEMEX.Bszs
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    internal class RecalculateYbnsrZzs : RecalculateCommon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RecalculateAdditionalInfo(List<BaseModel> reportModels, BaseModel toCalcModel)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RecalculateAttFour(List<BaseModel> reportModels, BaseModel toCalcModel)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RecalculateAttOne(List<BaseModel> reportModels, BaseModel toCalcModel)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RecalculateAttThree(List<BaseModel> reportModels, BaseModel toCalcModel)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RecalculateAttTwo(List<BaseModel> reportModels, BaseModel toCalcModel)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RecalculateDeduceDetails(List<BaseModel> reportModels, BaseModel toCalcModel)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RecalculateMainTb(List<BaseModel> reportModels, PageModel toCalcModelP)
        {
        }
    }
}
