/*
 * Implementers refresh their displayed content whenever UpdateContent is called.
 */
namespace FiscalTax.MyIndex
{
    public interface ITimerObserver
    {
        void UpdateContent();
    }
}
