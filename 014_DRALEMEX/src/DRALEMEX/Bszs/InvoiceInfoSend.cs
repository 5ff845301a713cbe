/*
 * Groups three string fields, a taxpayer id, a password and an invoicing month, with no checks on
 * their format.
 */
namespace DRALEMEX.Bszs
{
    public class InvoiceInfoSend
    {
        //委托方纳税人识别号
        public string PrincipalTaxpayerId { get; set; }

        //受托方电子税务局密码
        public string wtrpassword { get; set; }

        //开票月份，示例：201706
        public string InvoicingMonth { get; set; }
    }
}
