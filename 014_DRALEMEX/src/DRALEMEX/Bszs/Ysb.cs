/*
 * Declares plain data holders for tax filing grids and a nested result wrapper. Every property is
 * an auto-implemented string or reference with no validation, so dates, amounts and statuses
 * travel as text exactly as set, and unset values stay null.
 */
using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
    #region 应申报grid列表
    public class DeclarationRow
    {
        public string TaxItemCode { get; set; }

        public string TaxItemName { get; set; }

        public string TaxCategoryCode { get; set; }

        public string TaxCategoryName { get; set; }

        /// <summary>
        /// Period bounds and deadlines are strings, so any sorting or comparison on them is textual
        /// and follows date order only if the format has a fixed width.
        /// </summary>
        public string PeriodStart { get; set; }

        public string PeriodEnd { get; set; }

        public string FilingDeadline { get; set; }

        public string TaxpayerTypeCode { get; set; }

        public string TaxpayerTypeName { get; set; }

        public string VoucherTypeCode { get; set; }

        public string FilingDate { get; set; }

        public string FilingStatus { get; set; }

        public string VoucherNumber { get; set; }

        public string FilingId { get; set; }

        /// <summary>
        /// TaxPayable is text and must be parsed before any arithmetic; expect null when it was
        /// never set.
        /// </summary>
        public string TaxPayable { get; set; }

        public string PaymentStatus { get; set; }
    }
    #endregion

    #region 财务报表报送grid列表
    /// <summary>
    /// Uses ItemCode and ItemName instead of tax item and category fields, and has no payment or
    /// voucher fields.
    /// </summary>
    public class ReportRow
    {

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public string PeriodStart { get; set; }

        public string PeriodEnd { get; set; }

        public string FilingDeadline { get; set; }

        public string TaxpayerTypeCode { get; set; }

        public string TaxpayerTypeName { get; set; }

        public string FilingStatus { get; set; }
    }
    #endregion

    #region 应申报信息
    /// <summary>
    /// Combines DeclarationRow's tax fields with ReportRow's ItemCode and ItemName, so either kind
    /// of row fits in one type; it has no FilingDate or FilingId.
    /// </summary>
    public class DeclarationInfo
    {
        public string TaxItemCode { get; set; }
        public string TaxItemName { get; set; }
        public string TaxCategoryCode { get; set; }
        public string TaxCategoryName { get; set; }
        public string TaxpayerTypeCode { get; set; }
        public string TaxpayerTypeName { get; set; }
        public string FilingDeadline { get; set; }
        public string PeriodStart { get; set; }
        public string PeriodEnd { get; set; }
        public string FilingStatus { get; set; }
        public string PaymentStatus { get; set; }
        public string TaxPayable { get; set; }
        public string VoucherTypeCode { get; set; }
        public string VoucherNumber { get; set; }
        public string ItemName { get; set; }
        public string ItemCode { get; set; }

    }
    #endregion


    #region 税费种认定信息

    /// <summary>
    /// Grid and Rows both start null, so reading Grid.Rows needs a null check at each level, and an
    /// empty list is distinct from a missing one.
    /// </summary>
    public class SfzrdBackInfo
    {
        public PersonGrid Grid { get; set; }
    }
    public class PersonGrid
    {
        public List<TaxpayerInfoGrid> Rows { get; set; }
    }
    

    #endregion
}
