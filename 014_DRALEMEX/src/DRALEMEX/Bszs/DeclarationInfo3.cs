/*
 * Carries a handful of declaration figures as strings behind plain get/set properties, with no
 * calculation or checks between them. The figures are cumulative amounts, an exemption and its
 * upper limit, a small-enterprise indicator and two quota values.
 */
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 申报信息数据模型
    /// </summary>
    public class DeclarationInfo3
    {
        /// <summary>
        /// 特定业务计算的应纳税所得额累计
        /// </summary>
        private string cumulativeRevenue;
        public string CumulativeRevenue
        {
            get { return this.cumulativeRevenue; }
            set { this.cumulativeRevenue = value; }
        }
        /// <summary>
        /// 特定业务预缴所得税额累计
        /// </summary>
        private string cumulativeTaxPayable;
        public string CumulativeTaxPayable
        {
            get { return this.cumulativeTaxPayable; }
            set { this.cumulativeTaxPayable = value; }
        }
        /// <summary>
        /// 是否适用小型微利企业
        /// </summary>
        private string isSmallMicroEnterprise;
        public string IsSmallMicroEnterprise
        {
            get { return this.isSmallMicroEnterprise; }
            set { this.isSmallMicroEnterprise = value; }
        }
        /// <summary>
        /// 民族自治地方企业减免地方分享所得税累计
        /// </summary>
        private string exemptionCumulative;
        public string ExemptionCumulative
        {
            get { return this.exemptionCumulative; }
            set { this.exemptionCumulative = value; }
        }
        /// <summary>
        /// 民族自治地方减免金额最大值
        /// </summary>
        private string exemptionAmountLimit;
        /// <summary>
        /// The limit is stored beside ExemptionCumulative but not applied to it. An
        /// ExemptionCumulative of "500" with a limit of "300" is kept as is, so any capping falls
        /// to callers.
        /// </summary>
        public string ExemptionAmountLimit
        {
            get { return this.exemptionAmountLimit; }
            set { this.exemptionAmountLimit = value; }
        }
        /// <summary>
        /// AdjustedQuota and InvoiceApplicationQuota have no description of their own. Like the
        /// other members, they are untyped strings that stay null until assigned.
        /// </summary>
        private string adjustedQuota;
        public string AdjustedQuota
        {
            get { return this.adjustedQuota; }
            set { this.adjustedQuota = value; }
        }
        private string invoiceApplicationQuota;
        public string InvoiceApplicationQuota
        {
            get { return this.invoiceApplicationQuota; }
            set { this.invoiceApplicationQuota = value; }
        }

    }
}
