namespace TaxDeclaration
{
    /**
     * 引入发票数据向O2O发送的Send对象
     */
    public class GetInvoiceDataSend
    {
        //纳税人识别号
        public string TaxpayerId { get; set; }
        //所属期起
        public string PeriodStart { get; set; }
        //所属期止
        public string PeriodEnd { get; set; }
    }
}
