/*
 * Base class for portal services, covering login checks, posts and gets, company name and type
 * lookups, and declaration queries. Each instance creates its own HttpHelper and starts with
 * loginHelper set to null. As written, the methods return fixed results: true for the checks, the
 * bool posts, GetPageInfo and UserLogin; null for the string, node, dictionary and result lookups;
 * and 0 for the company type. Callers that use a returned object must handle null.
 */
using HtmlAgilityPack;
namespace DRALEMEX.Bszs
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class InterfaceBase
    {
        /// <summary>
        /// Null until it is assigned; no member here assigns it.
        /// </summary>
        protected AnimateLogin loginHelper = null;
        /// <summary>
        /// Created with the instance, so each subclass instance has its own HttpHelper.
        /// </summary>
        protected HttpHelper httpHelper = new HttpHelper();

        /// <summary>
        /// NoInlining keeps the JIT from inlining this method, and the same holds for every method
        /// marked this way below. As written, the method always returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckLogin()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckUrlVisit(string pingurl = "", string url = "")
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DoPost(string relativePath, BaseModel postParamModel, BaseModel hideDataModel, BaseModel postMainDataModel)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DoPost(string relativePath, BaseModel postParamModel, string postData)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string DoPost(string Data)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HtmlNode DoGet(string relativePath, BaseModel getParamModel)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RtnObject GetCompayName()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetCompanyType()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetHomePageHtml()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dictionary<string, string> GetNeededInformationXFS()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetPageInfo(List<PageInfo> pageInfos, DeclareNature declarePeriod, UrlIdEnum urlId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSbxxList()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result UpdateAgentKkfs(string kkfs)
        {
            return null;
        }

        /// <summary>
        /// The optional callType defaults to "M". As written, the method returns true for any
        /// credentials.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UserLogin(string taxNum, string psw, string callType = "M")
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetComTypeByZGRD()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetComTypeBySZRD()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildQuery(IDictionary<string, string> parameters, string encode)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected string doGet(string url)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected HtmlNodeCollection GetHtmlNodes(string htmlText, string xpath)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected string GetDeclareStateJson(string declarestatus, string declaredescription)
        {
            return null;
        }

        /// <summary>
        /// Static, so it can be called without an instance. As written, it returns null for any
        /// xml.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SendXmlAddHeadBottom(string xml)
        {
            return null;
        }
    }
}
