/*
 * Wraps one list of DeclarationGrid items, not OldSubmissionGridRow. The list is null until
 * assigned, and the getter returns that same stored list.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 固定资产加速折旧（扣除）明细表
    /// </summary>
    public class SubmissionGrid
    {
        /// <summary>
        /// 固定资产加速折旧（扣除）明细表行
        /// </summary>
        private List<DeclarationGrid> submissionRows;
        public List<DeclarationGrid> SubmissionRows
        {
            get { return this.submissionRows; }
            set { this.submissionRows = value; }
        }
    }
}
