/*
 * Extends DataContent with an id, an InvoiceType, and the buyer's bank name and account, invoice
 * address and phone, contact, contact phone and mailing address, all as strings.
 */
namespace FiscalTax.Application.DTO
{
    public class kpApplyContent : DataContent
    {
        public string id { get; set; }
        public string InvoiceType { get; set; }
        public string BuyerBankName { get; set; }
        public string BuyerBankAccount { get; set; }
        public string BuyerInvoiceAddress { get; set; }
        public string BuyerInvoicePhone { get; set; }
        public string BuyerContact { get; set; }
        public string ContactPhone { get; set; }
        public string MailingAddress { get; set; }
    }
}
