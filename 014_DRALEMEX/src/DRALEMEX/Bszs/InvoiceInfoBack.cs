/*
 * Holds a reply about invoices: a result code and a message wrap a grid whose Items list carries
 * one entry per invoice, with every figure, amounts and rate included, kept as text.
 */
using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
    public class InvoiceInfoBack
    {
        //编码
        //成功返回1，错误返回-1，告警返回-2
        public string rtnCode { get; set; }
        //具体错误信息
        public string msg { get; set; }
        //返回发票信息
        public fpxxGrid fpxxGrid { get; set; }
    }

    //发票信息表
    public class fpxxGrid
    {
        
        /// <summary>
        /// Items stays null until something assigns it; no list is created here.
        /// </summary>
        public List<InvoiceItem> Items { get; set; }
    }
    //发票信息表列表
    public class InvoiceItem
    {
        //发票类型
        //020或者025
        public string InvoiceType { get; set; }

        //金额
        //xxxx.xx
        public string Amount { get; set; }
        //税额
        //xxx.xx
        public string TaxAmount { get; set; }
        //税率
        //x.x%
        public string TaxRate { get; set; }
        //备注信息
        public string Remark { get; set; }
    }
}
