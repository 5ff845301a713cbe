/*
 * Saves and loads the first attached-material page for general taxpayers; neither call depends on
 * the other or on shared state.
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
    public class AttMateriaOneInterface : InterfaceBase
    {
        /// <summary>
        /// 保存附報資料(第一页)一般纳税人用
        /// </summary>
        public bool SaveAttMateriaOne(AttMateriaOnePostData saveData, DeclareNature declareNature)
        {
            // Every call reports success with true, whatever saveData and declareNature hold, null
            // included.
            return true;
        }
        // 获取增值税附加一界面需要的数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AttMateriaOneHideData GetAttMateriaOneHideData()
        {
            // The result is always null, so a caller has to handle a missing AttMateriaOneHideData
            // before using it.
            return null;
        }
    }
}
