/*
 * Wraps one relief detail form, which stays null until it is assigned.
 */
namespace DRALEMEX.Bszs
{
    public class ReliefDeclarationBundle
    {
        public ReliefDetailForm ReliefDetail { get; set; }
    }
}
