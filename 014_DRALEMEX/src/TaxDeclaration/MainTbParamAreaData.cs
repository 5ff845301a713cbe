using System.Windows.Forms;
using System.Web;


namespace TaxDeclaration
{
    /// <summary>
    /// 主表所有参数涉及的内容
    /// </summary>
    public partial class MainTbParamAreaData : BaseModel
    {
      
    }
}
