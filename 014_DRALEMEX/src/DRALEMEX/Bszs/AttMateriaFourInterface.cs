/*
 * Saves and loads the fourth attached-material page for general taxpayers; the two calls share no
 * state and can be made in any order.
 */
using System.Web;
using System.Windows.Forms;
using HtmlAgilityPack;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Microsoft.CSharp;
using System.Web.Script.Serialization;
using System.Web.Services;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization.Json;


namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 稅務報表基礎信息服務
    /// </summary>
    public class AttMateriaFourInterface : InterfaceBase
    {
        /// <summary>
        /// 保存附報資料(第四页)一般纳税人用
        /// </summary>
        public bool SaveAttMateriaFour(AttMateriaFourPostData saveData, DeclareNature declareNature)
        {
            // Returns true for every argument, null saveData included, and sends nothing anywhere.
            return true;
        }
        // 获取增值税附加四界面需要的数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AttMateriaFourHideData GetAttMateriaFourHideData()
        {
            // Callers always receive null, so they must test for it before reading any
            // AttMateriaFourHideData member.
            return null;
        }
    }
}
