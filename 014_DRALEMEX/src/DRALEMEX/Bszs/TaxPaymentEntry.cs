/*
 * Describes prepayment rows: TaxPaymentGrid wraps a list of TaxPaymentEntry, each naming a tax
 * item, goods code, period and bureau with its prepaid total and balance. All values, amounts and
 * dates included, are stored as strings, so callers must parse them.
 */
using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
    public class TaxPaymentGrid
    {
        /// <summary>
        /// Entries stays null until assigned.
        /// </summary>
        public List<TaxPaymentEntry> Entries { get; set; }
    }

    public class TaxPaymentEntry
    {
        //本期对应的原申报表uuid
        public string TaxSkuId { get; set; }
        //征收项目代码
        public string TaxItemCode { get; set; }
        //征收品目代码
        public string GoodsCode { get; set; }

        //登记序号
        public string RegistrationNo { get; set; }
        //所属期起
        public string TaxPeriodStart { get; set; }
        //所属期止
        public string TaxPeriodEnd { get; set; }
        //预缴总额
        public string TaxPayableTotal { get; set; }
        //预缴余额
        public string PayableBalance { get; set; }
        //申报属性代码
        public string TaxCategoryCode { get; set; }
        //主管税务所（科、分局）代码
        public string TaxBureauCode { get; set; }

        //实际归属地区
        public string ActualRegion { get; set; }
        //行业代码
        public string IndustryCode { get; set; }
     
    }
}
