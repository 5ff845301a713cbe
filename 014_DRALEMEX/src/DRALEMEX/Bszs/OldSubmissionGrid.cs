/*
 * Wraps one list of OldSubmissionGridRow items. The list is null until assigned, and the getter
 * hands back the stored list itself, so changes made through it affect this grid.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 固定资产加速折旧（扣除）明细表
    /// </summary>
    public class OldSubmissionGrid
    {
        /// <summary>
        /// 固定资产加速折旧（扣除）明细表行
        /// </summary>
        private List<OldSubmissionGridRow> oldSubmissionRows;
        public List<OldSubmissionGridRow> OldSubmissionRows{
            get { return this.oldSubmissionRows ; }
            set { this.oldSubmissionRows = value; }
        }
    }
}
