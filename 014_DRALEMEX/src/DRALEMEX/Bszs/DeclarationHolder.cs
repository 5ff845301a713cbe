/*
 * Wraps a single TaxReturn in a settable property, which stays null until assigned.
 */
namespace DRALEMEX.Bszs
{
	public class DeclarationHolder
	{
		public TaxReturn Declaration
		{
			get;
			set;
		}
	}
}
