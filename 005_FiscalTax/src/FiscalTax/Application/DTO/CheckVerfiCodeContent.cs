/*
 * Carries a phone number, verification code and business code on top of DataContent.
 */
namespace FiscalTax.Application.DTO {
    public class CheckVerfiCodeContent : DataContent {
        public string regphone { get; set; }
        public string VerifyCode { get; set; }
        public string BusinessCode { get; set; }
    }
}
