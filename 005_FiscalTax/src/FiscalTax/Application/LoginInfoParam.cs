/*
 * Login request parameter whose endpoint depends on the protocol version that TBaseParameter
 * shares across instances.
 */
namespace FiscalTax.Application
{
    public class LoginInfoParam : TBaseParameter
    {
        public override string Method
        {
            get
            {
                if (this.ptverion == "1.0.4")
                {
                    return "---";
                }
                return "";
            }
        }
    }
}
