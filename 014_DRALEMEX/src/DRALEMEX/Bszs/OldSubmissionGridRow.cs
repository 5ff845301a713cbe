/*
 * Describes one row of the fixed-asset accelerated depreciation detail table, with columns for
 * buildings, for machinery and other assets, and for totals. Each column is held as a string in a
 * private field behind a get/set property. The class computes nothing: every column, including the
 * totals, is whatever the caller assigned, and unset columns read as null. Rows are collected in
 * the list held by OldSubmissionGrid.
 */
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 固定资产加速折旧（扣除）明细表行
    /// </summary>
    public class OldSubmissionGridRow
    {
        /// <summary>
        /// 序号
        /// </summary>
        private string itemSequenceNo;
        /// <summary>
        /// The sequence number is text, so ordering and uniqueness across rows in a grid are not
        /// enforced here; two rows may carry the same value.
        /// </summary>
        public string ItemSequenceNo
        {
            get { return this.itemSequenceNo; }
            set { this.itemSequenceNo = value; }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        private string itemName;
        public string ItemName
        {
            get { return this.itemName; }
            set { this.itemName = value; }
        }
        /// <summary>
        /// 房屋、建筑物-原值
        /// </summary>
        private string buildingOriginalValue;
        /// <summary>
        /// Each asset class has three figures: original value, deduction for the current period and
        /// accumulated deduction. The machinery columns below follow the same pattern. Nothing
        /// checks that the accumulated amount is at least the current one.
        /// </summary>
        public string BuildingOriginalValue
        {
            get { return this.buildingOriginalValue; }
            set { this.buildingOriginalValue = value; }
        }
        /// <summary>
        /// 房屋、建筑物-本期折旧（扣除）额
        /// </summary>
        private string buildingCurrentDeduction;
        public string BuildingCurrentDeduction
        {
            get { return this.buildingCurrentDeduction; }
            set { this.buildingCurrentDeduction = value; }
        }
        /// <summary>
        /// 房屋、建筑物-累计折旧（扣除）额
        /// </summary>
        private string buildingAccumulatedDeduction;
        public string BuildingAccumulatedDeduction
        {
            get { return this.buildingAccumulatedDeduction; }
            set { this.buildingAccumulatedDeduction = value; }
        }
        /// <summary>
        /// 机器设备和其他固定资产-原值
        /// </summary>
        private string fixedAssetOpeningValue;
        public string FixedAssetOpeningValue
        {
            get { return this.fixedAssetOpeningValue; }
            set { this.fixedAssetOpeningValue = value; }
        }
        /// <summary>
        /// 机器设备和其他固定资产-本期折旧（扣除）额
        /// </summary>
        private string fixedAssetCurrentDeduction;
        public string FixedAssetCurrentDeduction
        {
            get { return this.fixedAssetCurrentDeduction; }
            set { this.fixedAssetCurrentDeduction = value; }
        }
        /// <summary>
        /// 机器设备和其他固定资产-累计折旧（扣除）额
        /// </summary>
        private string fixedAssetAccumulatedDeduction;
        public string FixedAssetAccumulatedDeduction
        {
            get { return this.fixedAssetAccumulatedDeduction; }
            set { this.fixedAssetAccumulatedDeduction = value; }
        }
        /// <summary>
        /// 合计-原值
        /// </summary>
        private string totalOriginalValue;
        /// <summary>
        /// Total columns are stored, not derived. With BuildingOriginalValue "100" and
        /// FixedAssetOpeningValue "50", TotalOriginalValue stays null or whatever was set rather
        /// than becoming "150". The caller must fill in the totals to match the parts.
        /// </summary>
        public string TotalOriginalValue
        {
            get { return this.totalOriginalValue; }
            set { this.totalOriginalValue = value; }
        }
        /// <summary>
        /// 合计-本期会计折旧额
        /// </summary>
        private string totalAccountingDepreciation;
        /// <summary>
        /// The total section adds columns that have no building or machinery counterpart:
        /// accounting depreciation, normal depreciation, tax adjustment and preferential amounts.
        /// Each of these is given for both the current period and the accumulated figures.
        /// </summary>
        public string TotalAccountingDepreciation
        {
            get { return this.totalAccountingDepreciation; }
            set { this.totalAccountingDepreciation = value; }
        }
        /// <summary>
        /// 合计-本期正常折旧额
        /// </summary>
        private string totalTaxDepreciation;
        public string TotalTaxDepreciation
        {
            get { return this.totalTaxDepreciation; }
            set { this.totalTaxDepreciation = value; }
        }
        /// <summary>
        /// 合计-本期折旧（扣除）额
        /// </summary>
        private string totalCurrentDeductionAmount;
        public string TotalCurrentDeductionAmount
        {
            get { return this.totalCurrentDeductionAmount; }
            set { this.totalCurrentDeductionAmount = value; }
        }
        /// <summary>
        /// 合计-本期纳税调整额
        /// </summary>
        private string totalAdjustedAmount;
        /// <summary>
        /// The current-period adjustment and preferential amounts are not calculated from the
        /// deduction and depreciation columns above. Each is an independent string the caller
        /// supplies.
        /// </summary>
        public string TotalAdjustedAmount
        {
            get { return this.totalAdjustedAmount; }
            set { this.totalAdjustedAmount = value; }
        }
        /// <summary>
        /// 合计-本期加速折旧优惠统计额
        /// </summary>
        private string totalCurrentPreferentialAmount;
        public string TotalCurrentPreferentialAmount
        {
            get { return this.totalCurrentPreferentialAmount; }
            set { this.totalCurrentPreferentialAmount = value; }
        }
        /// <summary>
        /// 合计-累计会计折旧额
        /// </summary>
        private string totalAccountingAccumulated;
        public string TotalAccountingAccumulated
        {
            get { return this.totalAccountingAccumulated; }
            set { this.totalAccountingAccumulated = value; }
        }
        /// <summary>
        /// 合计-累计正常折旧额
        /// </summary>
        private string totalTaxAccumulated;
        public string TotalTaxAccumulated
        {
            get { return this.totalTaxAccumulated; }
            set { this.totalTaxAccumulated = value; }
        }
        /// <summary>
        /// 合计-累计折旧（扣除）额
        /// </summary>
        private string totalAccumulatedDeduction;
        /// <summary>
        /// The accumulated totals mirror the current-period totals one for one. As with those,
        /// nothing ties an accumulated figure to the sum of period figures across rows or reports.
        /// </summary>
        public string TotalAccumulatedDeduction
        {
            get { return this.totalAccumulatedDeduction; }
            set { this.totalAccumulatedDeduction = value; }
        }
        /// <summary>
        /// 合计-累计纳税调整额
        /// </summary>
        private string totalAdjustedAccumulated;
        public string TotalAdjustedAccumulated
        {
            get { return this.totalAdjustedAccumulated; }
            set { this.totalAdjustedAccumulated = value; }
        }
        /// <summary>
        /// 合计-累计加速折旧优惠统计额
        /// </summary>
        private string totalAccumulatedPreferential;
        public string TotalAccumulatedPreferential
        {
            get { return this.totalAccumulatedPreferential; }
            set { this.totalAccumulatedPreferential = value; }
        }
    }
}
