/*
 * Static methods that accept declaration models, taxpayer numbers and page data and hand back a
 * Result or a string; as written, every one of them, public and private, returns null, so callers
 * receive null as the only result.
 */
namespace DRALEMEX.Bszs
{
    using Model;
    using System.Windows.Forms;

    public class AgentFjsInterface
    {
        public static Result AgentSaveFjsData(agentFjsSaveData fjsSaveData, TaxpayerResponse tax)
        {
            return null;
        }

        public static Result SaveFjsData(DeclarationForm toSendData, string taxNum)
        {
            return null;
        }

		public static Result AgentGetQcData(DeclareNature declareNature, string djxh, string nsrsbh)
		{
			return null;
		}

        public static string GetCjsTaxAmount(CjsDeclareModel info, string nsrsbh)
        {
            return null;
        }

		/// <summary>
		/// Ignores its DeclareNature argument and, like getKprqz, yields null for any call.
		/// </summary>
		private static string getKprqq(DeclareNature declare)
		{
			return null;
		}

		private static string getKprqz()
		{
			return null;
		}
		/// <summary>
		/// 计算城建税税款
		/// </summary>
		/// <param name="info"></param>
		/// <param name="pageInfo"></param>
		/// <returns></returns>
		public static string CalculateCjsTaxAmount(CjsDeclareModel info, FjsPageModel pageInfo)
		{
			return null;
		}
    }
}
