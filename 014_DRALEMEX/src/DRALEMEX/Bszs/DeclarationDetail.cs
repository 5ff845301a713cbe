/*
 * Pairs one header object with a list of detail rows through plain read/write properties. The
 * setters store the given references without copying or checking them, so either property may be
 * null until it is assigned.
 */
namespace DRALEMEX.Bszs
{
    using System.Collections.Generic;

    public class DeclarationDetail
    {
        public sbbhead sbbhead
        {
            get { return header; }
            set { header = value; }
        }


        /// <summary>
        /// 报表明细数据
        /// </summary>
        public List<DetailRow> DetailGrid
        {
            get { return detailGrid; }
            set { detailGrid = value; }
        }

        private sbbhead header;
        
        /// <summary>
        /// 报表明细数据
        /// </summary>
        private List<DetailRow> detailGrid;
    }
}
