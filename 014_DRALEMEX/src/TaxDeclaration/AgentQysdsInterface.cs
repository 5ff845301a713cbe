/*
 * Both static methods ignore their arguments and return null, so any caller must handle a null
 * Result.
 */
using System.Web.Services.Protocols;

namespace TaxDeclaration
{
    public class AgentQysdsInterface
    {
        public static Result GetQysdsQcData(string nsrsbh, string djxh, string skssqq, string skssqz)
        {
            return null;
        }
        public static Result SaveQysdsData(string nsrsbh, TaxReturnSet savedata)
        {
            return null;
        }
    }
}
