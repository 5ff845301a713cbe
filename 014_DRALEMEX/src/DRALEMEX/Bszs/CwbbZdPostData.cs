/*
 * Bundles three report payloads into one object, held in fields named for the balance sheet,
 * income statement and cash flow statement; each one reads null until it is assigned.
 */
using System.Web.Script.Serialization;

namespace DRALEMEX.Bszs
{
    public class CwbbZdPostData
    {
        private PostData balanceSheetPostData;
        /// <summary>
        /// Callers and any property-based serializer see this public name, not the backing field's
        /// name, so renaming the property changes the visible name while renaming the field does
        /// not.
        /// </summary>
        public PostData ZcfzbZdPostData
        {
            get
            {
                return this.balanceSheetPostData;
            }
            set
            {
                this.balanceSheetPostData = value;
            }
        }

        private LrbZdPostData incomeStatementPostData;
        public LrbZdPostData LrbZdPostData
        {
            get
            {
                return this.incomeStatementPostData;
            }
            set
            {
                this.incomeStatementPostData = value;
            }
        }

        private ReportPostData cashFlowPostData;
        public ReportPostData XjllbZdPostData
        {
            get
            {
                return this.cashFlowPostData;
            }
            set
            {
                this.cashFlowPostData = value;
            }
        }
    }
}
