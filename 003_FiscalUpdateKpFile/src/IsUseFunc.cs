using System;
using FiscalTax.Application;

namespace Fiscal.UpdateKpFile
{
    public class IsUseFunc
    {
        private static String useParam = "";

        public bool IsUse()
        {
            return true;
        }

        public bool IsUpdateRight()
        {
            return true;
        }
    }
}
