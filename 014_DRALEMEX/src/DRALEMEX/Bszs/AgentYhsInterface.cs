/*
 * Both static methods return null for every argument.
 */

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
