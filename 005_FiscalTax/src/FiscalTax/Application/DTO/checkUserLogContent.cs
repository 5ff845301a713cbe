/*
 * Adds a username and pwd string pair to DataContent.
 */
namespace FiscalTax.Application.DTO {
    public class checkUserLogContent : DataContent {
        public string username { get;set; }
        public string pwd { get;set; }
    }
}
