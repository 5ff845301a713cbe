using FiscalTax.Application;

namespace Fiscal.UpdateKpFile
{
    public class UpdateFile
    {
        public static bool updateFile(string path)
        {
            return true;
        }
    }
}
