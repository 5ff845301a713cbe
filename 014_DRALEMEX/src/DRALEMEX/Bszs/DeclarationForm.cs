using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 附加税(费)
    /// </summary>
    public class DeclarationForm
    {
        ///<sumary>
        //附加税费申报表头信息
        ///<sumary>
        public DeclarationHeader sbbhead { get; set; }
        ///<sumary>
        //附加税费申报表主表信息
        ///<sumary>
        public List<DRALEMEX.Bszs.DeclarationGridItem> ItemList { get; set; }
    }
}
