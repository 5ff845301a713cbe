/*
 * Adds a single commendcode string to the DataContent fields.
 */
namespace FiscalTax.Application.DTO {
    public class InvitedDataContent : DataContent {
        public string commendcode { get; set; }
    }
}
