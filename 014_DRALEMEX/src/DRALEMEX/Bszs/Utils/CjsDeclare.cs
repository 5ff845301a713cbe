using System.Windows.Forms;

namespace DRALEMEX.Bszs.Utils
{
    public class CjsDeclare : LoginInfo
    {
        public decimal SaleAmount { get; set; }
        public decimal ZzsTaxAmount { get; set; }
        public decimal XfsTaxAmount { get; set; }
        public decimal CjsTaxAmount { get; set; }

        public string CusType { get; set; }
    }
}
