/*
 * Request content naming a user, a tax code and a company name.
 */
using FiscalTax.Framework;

namespace FiscalTax.Application.DTO
{
    public class unBindTorrovexCustomerSend : DataContent
    {
        public string UserId { get; set; }
        public string taxcode { get; set; }
        public string CompanyName { get; set; }
    }
}
