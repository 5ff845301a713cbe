/*
 * Declares static helpers for recalculating report cells from a BaseModel list and from string or
 * decimal values. A RecalculateQysds subclass adds RecalculateA200000Tb, which takes the report
 * list and the model to update. Each helper returns null, and RecalculateA200000Tb leaves both
 * arguments unchanged.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Web.Script.Serialization;
using System.Web;
using System.Windows.Forms;
using System.Web.Services;
using System.Web.UI.WebControls;
using System.Web.UI;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using HtmlAgilityPack;


namespace TaxDeclaration
{
    class RecalculateCommon
    {
        public static BaseModel GetModelByDspIndex(List<BaseModel> reportModels, int dspIndex)
        {
            return null;
        }
        /// <summary>
        /// params accepts any number of cell strings, including none. The result is null in every
        /// case.
        /// </summary>
        public static string multiply(params string[] cellValues) {
            return null;
        }
        public static string SumCellValues(params string[] cellValues) {
            return null;
        }
        public static string SumAmounts(params decimal[] vals) {
            return null;
        }
        public static string SubtractCells(string a, string b) {
            return null;
        }
    }
    class RecalculateQysds : RecalculateCommon
    {
        public static void RecalculateA200000Tb(List<BaseModel> reportModels, BaseModel toCalcModel)
        {
      
        }
    }
}
