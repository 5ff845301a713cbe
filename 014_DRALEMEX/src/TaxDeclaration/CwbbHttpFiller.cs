/*
 * Holds a LoginInfo and an HttpHelper for Cwbb requests. The constructor takes a LoginInfo but
 * assigns no field, and getConfirmPageState and getLoginCookie each return null.
 */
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
    public class CwbbHttpFiller
    {
        private LoginInfo loginInfo;
        private HttpHelper httpHelper;

        public CwbbHttpFiller(LoginInfo loginInfo)
        {
       
        }

        public string getConfirmPageState()
        {    
            return null;
        }

        private string getLoginCookie()
        {
            return null;
        }

       
    }
}
