/*
 * Extends DataContent with five strings: phone, BusinessCode, invokeid, templatecode and msg.
 */
namespace FiscalTax.Application.DTO {
    public class SendVerfiCodeContent : DataContent {
        public string phone { get; set; }
        public string BusinessCode { get; set; }
        public string invokeid { get; set; }
        public string templatecode { get; set; }
        public string msg { get; set; }
    }
}
