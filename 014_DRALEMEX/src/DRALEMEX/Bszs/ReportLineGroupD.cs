/*
 * Wraps a list of ReportLineItemD rows. The list is null until Items is assigned, and it is stored
 * by reference, not copied.
 */
using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 增值税一般纳税人期初信息GridList
    /// </summary>
    public class ReportLineGroupD
    {
        private List<ReportLineItemD> items;

        public List<ReportLineItemD> Items
        {
            get { return items; }
            set
            {
                items = value;
            }
        }
    }
}
