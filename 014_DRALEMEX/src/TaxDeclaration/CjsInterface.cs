/*
 * Groups the Cjs declaration operations on one InterfaceBase subclass: reading a declaration
 * model, computing and saving Cjs amounts, fetching page and form data, building XML and checking
 * data before declaring. Each method returns a fixed result without reading its arguments or the
 * instance fields. Methods returning strings, dictionaries, models or a Result give null.
 * SaveCjsData, DeclareCjsData and DeclareFjs give true, and the void methods do nothing.
 */
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI.WebControls;
using System.Windows.Forms;
namespace TaxDeclaration
{
    public class CjsInterface : InterfaceBase
    {
        private HttpHelper httpHelper;

        private decimal CHJ_7;
        private decimal CHJ_9;
        private decimal CHJ_10;
        private decimal CHJ_13;
        private decimal CHJ_14;

        /// <summary>
        /// Returns null for any info, including a null one, so callers must check the string before
        /// using it.
        /// </summary>
        public string CjsDeclare(CjsDeclareModel info)
        {
            return null;
        }

        public Dictionary<string, string> GetNeededInformationbak()
        {
            return null;
        }

        public void ExecuteCjsSave(CjsDeclareModel info)
        {

        }

        private string GetXml(string jmxzdm, string jme, string jze, string yjsk, string sdjsqy, string sdjsqyjme, string bqybse)
        {
            return null;
        }

        public void ExecuteCjsDeclare(DeclareNature declareType)
        {
           
        }

        public string GetCjsTaxAmount(CjsDeclareModel info)
        {
            return null;
        }

        /// <summary>
        /// Neither info nor pageInfo affects the result. Null is returned even when both are
        /// populated.
        /// </summary>
        public string CalculateCjsTaxAmount(CjsDeclareModel info, FjsPageModel pageInfo)
        {
            return null;
        }

        public string getCjsStateHomeHtml(DeclareNature declareType)
        {
            return null;
        }

        public Dictionary<string, string> GetNeededInformation(DeclareNature declareType)
        {
            return null;
        }

        public FjsPageModel getFjsPageInfo(DeclareNature declareType)
        {
            return null;
        }

        public bool SaveCjsData(CjsShowData saveData, CompanyNature qylx, DeclareNature declareNature)
        {
            return true;
        }

        public CjsPostHideData GetPostHideData(BaseModel urldata)
        {
            return null;
        }

        public bool DeclareCjsData(DeclareNature declareType)
        {
            return true;
        }
        /// <summary>
        /// directDeclare is optional and defaults to false. The result is true for either value and
        /// for a null declare.
        /// </summary>
        public bool DeclareFjs(DeclareData declare, bool directDeclare = false)
        {
            return true;
        }

        public string DictionaryToXML(Dictionary<string, object> value)
        {
            return null;
        }

        /// <summary>
        /// Returns null for every input, so callers that dereference the Result must check for null
        /// first.
        /// </summary>
        public Result CheckDeclareData(CheckInvalidFjsModel checkInvalidFjs)
        {
            return null;
        }
    }

}
