/*
 * Holds two plain string values, activity and reportname, each a get/set property over a private
 * field that stays null until assigned.
 */
using TaxDeclaration;
using System.Data.SqlClient;
using System.Data.Common;
using Newtonsoft.Json;
using System.Web;
using System.Web.UI;
using System.Security.Cryptography;

namespace TaxDeclaration
{
    public class CompanyTaxGetUrlDataA201020 : BaseModel
    {
        private string _activity;
        private string _reportname;

        public string activity { get { return _activity; } set { _activity = value; } }
        public string reportname { get { return _reportname; } set { _reportname = value; } }
    }
}
