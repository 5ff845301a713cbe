namespace DRALEMEX.Bszs
{
    public class DeclarationGridItem
    {

        /// <summary>
        /// 一般增值税
        /// </summary>
        [TableColumn(1)]
        public string GeneralVatAmount { get; set; }
        /// <summary>
        /// 增值税免抵税额
        /// </summary>
        [TableColumn(2)]
        public string VatExemptionAmount { get; set; }
        /// <summary>
        /// 消费税
        /// </summary>
        [TableColumn(3)]
        public string SalesTaxAmount { get; set; }
        /// <summary>
        /// 营业税
        /// </summary>
        [TableColumn(4)]
        public string BusinessTaxAmount { get; set; }
        /// <summary>
        /// 合计
        /// </summary>
        [TableColumn(5)]
        public string Total { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        [TableColumn(6)]
        public string TaxRate { get; set; }
        /// <summary>
        /// 本期应纳税（费）额
        /// </summary>
        [TableColumn(7)]
        public string CurrentPeriodTaxDue { get; set; }
        /// <summary>
        /// 税收减免性质代码
        /// </summary>
        [TableColumn(8)]
        public string ReliefNatureCode { get; set; }
        /// <summary>
        /// 减免(税)额
        /// </summary>
        [TableColumn(9)]
        public string ReliefAmount { get; set; }
        /// <summary>
        /// 本期已缴税额
        /// </summary>
        [TableColumn(13)]
        public string CurrentPeriodTaxPayable { get; set; }
        /// <summary>
        /// 本期应补（退）税额
        /// </summary>
        [TableColumn(14)]
        public string CurrentPeriodRefundAmount { get; set; }
        /// <summary>
        /// 税款所属期起/牌证有效期起
        /// </summary>
        public string skssqq { get; set; }
        /// <summary>
        /// 税款所属期止/牌证有效期止
        /// </summary>
        public string skssqz { get; set; }
        public string RowSequenceNo { get; set; }
        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string LevyItemCode { get; set; }
        /// <summary>
        /// 征收品目代码
        /// </summary>
        public string LevyCategoryCode { get; set; }
        public string TaxBaseAmount { get; set; }
        public string TaxDueAmount { get; set; }
        public string VatReducedAmount { get; set; }
        /// <summary>
        /// 认定凭证UUID
        /// </summary>
        public string CertificationUuid { get; set; }
        /// <summary>
        /// 零申报标志
        /// </summary>
        public string ZeroReturnFlag { get; set; }
        public string SmallScaleTaxpayerPolicyFlag { get; set; }
        /// <summary>
        /// 普惠减免性质代码
        /// </summary>
        public string InclusiveReliefNatureCode { get; set; }
        /// <summary>
        /// 普惠减免税务事项代码
        /// </summary>
        public string InclusiveReliefItemCode { get; set; }
        /// <summary>
        /// 普惠减免比例
        /// </summary>
        public string InclusiveReliefRatio { get; set; }
        /// <summary>
        /// 普惠减免税额
        /// </summary>
        [TableColumn(10)]
        public string InclusiveReliefAmount { get; set; }
        /// <summary>
        /// 产教融合减免性质代码
        /// </summary>
        [TableColumn(11)]
        public string CityTaxReliefNatureCode { get; set; }
        /// <summary>
        /// 本期产教融合型企业抵免金额
        /// </summary>
        [TableColumn(12)]
        public string CurrentPeriodCityTaxReliefAmount { get; set; }
    }


}
