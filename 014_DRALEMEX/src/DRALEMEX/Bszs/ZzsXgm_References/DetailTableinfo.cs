/*
 * Holds one money amount positioned by line and column.
 */
namespace DRALEMEX.Bszs.ZzsXgm_References
{
    public class DetailTableinfo
    {
        public int line { get; set; }
        public int column { get; set; }
        public decimal money { get; set; }
    }
}
