namespace DRALEMEX.Bszs
{
    public class YbnsrDeduceOrFreeTbQcSingleData
    {
        /// <summary>
        /// 表头
        /// </summary>
        public string LineName { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string TaxiationCode { get; set; }
        /// <summary>
        /// 初始数
        /// </summary>
        public string BalanceInit { get; set; }
    }
}
