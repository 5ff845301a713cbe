/*
 * Serializes an InvoiceInfoSend to XML, calls the invoice service's getInvoices, and reads the
 * reply as a Result whose Msg starts with a one-character flag.
 */
using DRALEMEX.Controls;
using System.Windows.Forms;
using DRALEMEX.Utils;
using DRALEMEX.Service.MyService;
using garvenor;
namespace DRALEMEX.Bszs
{
    public class AgentInvoiceInterface
    {
        public static Result GetInvoices(InvoiceInfoSend infoSend)
        {
            Result result = new Result();

            string returnInfo;
            // The service is disposed as soon as the call returns. Only the reply string is used
            // afterwards.
            using (AgentFppkService service = new AgentFppkService())
            {
                service.Url ="http://tax-service.example/ListenServerSb/fppk/services/AgentFppk"; 

                string collect_info = XmlSerialize.SerializeXml(infoSend);
                returnInfo = service.getInvoices(collect_info);
            }
            Result rs = XmlSerialize.DeSerializeXml<Result>(returnInfo);
            if (rs.Rtcode == "0000")
            {
                // A leading "1" means the terminal version is too low. Otherwise Msg is cut from
                // its fourth character on, so "0ABxyz" becomes "xyz".
                if (rs.Msg.Substring(0, 1) == "1")
                {
                    result.Rtcode = PromptRtcode.MODULELOAD;
                    result.Msg = "本终端版本太低，请先升级";
                    return result;
                }
                else
                {
                    result.Rtcode = rs.Rtcode;
                    result.Msg = rs.Msg.Substring(3);
                    return result;
                }
            }
            else
            {
                // A non-"0000" reply is reported as MOUDLEERROR, keeping the service's message.
                result.Rtcode = PromptRtcode.MOUDLEERROR;
                result.Msg = rs.Msg;
                return result;
            }
        }

    }
}
