/*
 * Declares the small-scale VAT operations for initial data, saving, agent saving and invoice
 * lookup. Every method is static and returns null without reading its parameters.
 */
using System.Web.Services.Protocols;

namespace TaxDeclaration
{
    public class AgentXgmZzsInterface
    {
        public static Result GetXgmZzsQcData(string nsrsbh, XgmGetQcDataSend qcsend)
        {
            return null;
        }
        /// <summary>
        /// The TaxpayerResponse parameter is unused here, as is the AgentSaveData.
        /// </summary>
        public static Result SaveXgmZzsData(AgentSaveData agentsavedata, TaxpayerResponse tax)
        {
            return null;
        }
        public static Result AgentSaveXgmZzsData(VatSmallTaxpayerReturnVO savedata, string nsrsbh)
        {
            return null;
        }
        public static Result GetXgmInvoiceData(string nsrsbh, string skssqq, string skssqz)
        {
            return null;
        }
    }
}
