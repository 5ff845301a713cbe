using System;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 申报信息
    /// </summary>
    public class FilingInfo
    {
        /// <summary>
        /// 税种名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 所属期
        /// </summary>
        public string Period { get; set; }
        /// <summary>
        /// 所属期起
        /// </summary>
        public string PeriodStart { get; set; }
        /// <summary>
        /// 所属期止
        /// </summary>
        public string PeriodEnd { get; set; }
        /// <summary>
        /// 申报状态
        /// </summary>
        public string FilingStatus { get; set; }
        /// <summary>
        /// 申报说明
        /// </summary>
        public string FilingMethod { get; set; }
        /// <summary>
        /// 扣款状态
        /// </summary>
        public string PaymentStatus { get; set; }
        /// <summary>
        /// 扣款金额
        /// </summary>
        public string PaymentAmount { get; set; }
        /// <summary>
        /// 扣款说明
        /// </summary>
        public string PaymentMethod { get; set; }
        /// <summary>
        /// 申报期限
        /// </summary>
        public string FilingDeadline { get; set; }
        /// <summary> 税款所属期起（yyyy-MM-dd） </summary>
        public string SKKSRQQ { get; set; }
        /// <summary> 税款所属期止 </summary>
        public string SKKSRQZ { get; set; }
        /// <summary> 基期（yyyy-MM） </summary>
        public string BASE_YEAR { get; set; }
        /// <summary> 征收率 </summary>
        public string GZZL { get; set; }
        /// <summary> 申报额（销售额） </summary>
        public string SBDE { get; set; }
        /// <summary> 增值税额 </summary>
        public string ZZSE { get; set; }
        /// <summary> 已缴税额 </summary>
        public string YJSE { get; set; }
        /// <summary> 申报方式 </summary>
        public string SBFS { get; set; }
        /// <summary> 欠缴税额 </summary>
        public string QJSE { get; set; }
    }
    /// <summary>
    /// 征收信息基类
    /// </summary>
    public class ZsBase
    {
        /// <summary>
        /// 征收项目
        /// </summary>
        public string TaxItemName { get; set; }
        /// <summary>
        /// 征收品目
        /// </summary>
        public string TaxItemCategory { get; set; }
        /// <summary>
        /// 征收期起【年月日】
        /// </summary>
        public DateTime PeriodStart { get; set; }
        /// <summary>
        /// 征收期止【年月日】
        /// </summary>
        public DateTime PeriodEnd { get; set; }
        /// <summary>
        /// 核定销售额
        /// </summary>
        public string TaxableSales { get; set; }
        /// <summary>
        /// 核定税额
        /// </summary>
        public string TaxAmount { get; set; }
        /// <summary>
        /// 税率--税费
        /// </summary>
        public string TaxRate { get; set; }
        /// <summary>
        /// 纳税期限
        /// </summary>
        public string TaxpayerQualification { get; set; }
    }
    /// <summary>
    /// 准备保存的数据【3+非3合并】
    /// </summary>
    public class SaveData
    {
        /// <summary>
        /// 企业类型【2=小规模纳税人，3=一般纳税人】
        /// </summary>
        public QylxType qylxType { get; set; }
        /// <summary>
        /// 申报表的类型
        /// </summary>
        public DeclareNature declareType { get; set; }
        /// <summary>
        /// 货物数据
        /// </summary>
        public GoodsSaveData GoodsData { get; set; }
        /// <summary>
        /// 服务数据
        /// </summary>
        public ServSaveData ServData { get; set; }
    }
    /// <summary>
    /// 保存时，提交的数据【货物类】
    /// </summary>
    public class GoodsSaveData
    {
        /// <summary>
        /// 销售总额
        /// </summary>
        public decimal GoodsSaleTotalAmount { get; set; }
        /// <summary>
        /// 特殊开票金额【不管是小规模还是一般纳税人，最后都转为这一推数据发送】
        /// </summary>
        public decimal GoodsSaleSpecAmount { get; set; }
        /// <summary>
        /// 一般开票金额
        /// </summary>
        public decimal GoodsSaleCommonAmount { get; set; }
        /// <summary>
        /// 应纳总税额
        /// </summary>
        public decimal GoodsTaxAmount { get; set; }
        /// <summary>
        /// 次应补税额
        /// </summary>
        public decimal GoodsPrepayTaxAmount { get; set; }
        /// <summary>
        /// 应免销售额
        /// </summary>
        public decimal GoodsFreeTotalSaleAmount { get; set; }
        /// <summary>
        /// 应免税额
        /// </summary>
        public decimal GoodsFreeTotalTaxAmount { get; set; }
        /// <summary>
        /// 其他应免税额
        /// </summary>
        public decimal GoodsOtherFreeTaxAmount { get; set; }
        /// <summary>
        /// 减免税额
        /// </summary>
        public decimal GoodsReductionTaxAmount { get; set; }
    }
    /// <summary>
    /// 保存时，提交的数据【服务和业务类】
    /// </summary>
    public class ServSaveData
    {
        /// <summary>
        /// 销售总额
        /// </summary>
        public decimal ServSaleTotalAmount_3P { get; set; }
        /// <summary>
        /// 特殊开票金额【不管是小规模还是一般纳税人，最后都转为这一推数据发送】
        /// </summary>
        public decimal ServSaleSpecAmount_3P { get; set; }
        /// <summary>
        /// 一般开票金额
        /// </summary>
        public decimal ServSaleCommonAmount_3P { get; set; }

        /// <summary>
        /// 销售总额
        /// </summary>
        public decimal ServSaleTotalAmount_5P { get; set; }
        /// <summary>
        /// 特殊开票金额【不管是小规模还是一般纳税人，最后都转为这一推数据发送】
        /// </summary>
        public decimal ServSaleSpecAmount_5P { get; set; }
        /// <summary>
        /// 一般开票金额
        /// </summary>
        public decimal ServSaleCommonAmount_5P { get; set; }

        /// <summary>
        /// 应纳总税额
        /// </summary>
        public decimal ServTaxAmount { get; set; }
        /// <summary>
        /// 次应补税额
        /// </summary>
        public decimal ServPrepayTaxAmount { get; set; }
        /// <summary>
        /// 应免销售额
        /// </summary>
        public decimal ServFreeTotalSaleAmount { get; set; }
        /// <summary>
        /// 应免税额
        /// </summary>
        public decimal ServFreeTotalTaxAmount { get; set; }
        /// <summary>
        /// 其他应免税额
        /// </summary>
        public decimal ServOtherFreeTaxAmount { get; set; }
        /// <summary>
        /// 减免税额
        /// </summary>
        public decimal ServReductionTaxAmount { get; set; }
    }
}
