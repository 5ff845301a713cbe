using FiscalTax.Application;
using FiscalTax.Framework;
using Newtonsoft.Json;
using System.Management;

namespace FiscalTax.Application
{
    /// <summary>
    /// strCpuId is an instance field, so it is not shared between instances.
    /// </summary>
    public class ChainAuthorization
    {
        private string strCpuId;
        public void chainAuthinfo()
        {

        }

    }
}
