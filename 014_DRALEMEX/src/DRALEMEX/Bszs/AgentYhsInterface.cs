/*
 * Both static methods return null for every argument.
 */
using DRALEMEX.Bszs.Ext;

namespace DRALEMEX.Bszs
{
    public class AgentYhsInterface
    {
        public static Result GetYhsQcData(YhsQcDataSend dataSend)
        {
            return null;
        }

        public static Result SaveYhsDeclareData(TaxReturn yhssb)
        {
            return null;
        }
    }
}
