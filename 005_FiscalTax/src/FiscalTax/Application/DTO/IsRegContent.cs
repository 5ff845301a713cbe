
    
/*
 * Request content carrying only a registered phone number.
 */
namespace FiscalTax.Application.DTO
{
    public class IsRegContent : DataContent
    {
        public string regphone { get; set; }

    }
}
