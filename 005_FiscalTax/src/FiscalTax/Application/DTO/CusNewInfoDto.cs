/*
 * Request content identifying a customer by registered phone and tax code.
 */
using FiscalTax.Framework;

namespace FiscalTax.Application.DTO
{
    public class CusNewInfoDto : DataContent
    {
        //获取mac地址
        public string mac
        {
            get
            {
                // Read fresh on every access, never stored or settable.
                return MachineInfo.GetMacAddress();
            }
        }
        public string regphone { get; set; }
        public string taxcode { get; set; }
    }


    

    
}
