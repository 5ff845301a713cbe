/*
 * Holds one row of cross-province branch tax allocation data as a flat set of string values, each
 * kept in a private field behind a public get/set property. Nothing in the class parses, validates
 * or relates one value to another. Ratios, dates, codes and flags are stored exactly as assigned
 * and read back as null until set. The class has no constructor or methods, so fields can be
 * assigned in any order, and the caller is responsible for keeping fields consistent with each
 * other.
 */
using System;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 跨省市分支机构税收分配比例行
    /// </summary>
    public class CorporateTaxReportRow
    {
        /// <summary>
        /// 记录编号
        /// </summary>
        private String uuidValue;
        /// <summary>
        /// This property's name is lowercase uuid, unlike its siblings. A serializer that maps
        /// public property names directly, such as Json.NET or JavaScriptSerializer with default
        /// settings, would use uuid as the key, so renaming the property changes that key.
        /// </summary>
        public String uuid
        {
            get { return this.uuidValue; }
            set { this.uuidValue = value; }
        }
        /// <summary>
        /// 登记序号
        /// </summary>
        private String registrationNo;
        public String RegistrationNo
        {
            get { return this.registrationNo; }
            set { this.registrationNo = value; }
        }
        /// <summary>
        /// 征收项目代码
        /// </summary>
        private String taxItemCode;
        public String TaxItemCode
        {
            get { return this.taxItemCode; }
            set { this.taxItemCode = value; }
        }
        /// <summary>
        /// 征收品目代码
        /// </summary>
        private String taxCategoryCode;
        public String TaxCategoryCode
        {
            get { return this.taxCategoryCode; }
            set { this.taxCategoryCode = value; }
        }
        /// <summary>
        /// 行政区划代码
        /// </summary>
        private String regionCode;
        public String RegionCode
        {
            get { return this.regionCode; }
            set { this.regionCode = value; }
        }
        /// <summary>
        /// 有效期起
        /// </summary>
        private String validFrom;
        /// <summary>
        /// Both validity bounds are plain strings, so nothing checks their format or that ValidFrom
        /// comes before ValidTo. An empty string, a reversed range or text that is not a date is
        /// stored as given.
        /// </summary>
        public String ValidFrom
        {
            get { return this.validFrom; }
            set { this.validFrom = value; }
        }
        /// <summary>
        /// 有效期止
        /// </summary>
        private String validTo;
        public String ValidTo
        {
            get { return this.validTo; }
            set { this.validTo = value; }
        }
        /// <summary>
        /// 标志
        /// </summary>
        private String isSpecialFlag;
        /// <summary>
        /// IsSpecialFlag, DataSubmittedFlag, ValidFlag and ExcludedFlag are strings rather than
        /// booleans. Any text is accepted, so callers must agree on the exact values they compare
        /// against.
        /// </summary>
        public String IsSpecialFlag
        {
            get { return this.isSpecialFlag; }
            set { this.isSpecialFlag = value; }
        }
        /// <summary>
        /// 分配比例
        /// </summary>
        private String invoiceRatio;
        /// <summary>
        /// The ratio is kept as text: a value such as "0.6" or "60" is stored unchanged. Nothing
        /// here converts it to a number, bounds it or checks that ratios across rows add up.
        /// ConcentratedInvoiceRatio is handled the same way.
        /// </summary>
        public String InvoiceRatio
        {
            get { return this.invoiceRatio; }
            set { this.invoiceRatio = value; }
        }
        /// <summary>
        /// 集中分配比例
        /// </summary>
        private String concentratedInvoiceRatio;
        public String ConcentratedInvoiceRatio
        {
            get { return this.concentratedInvoiceRatio; }
            set { this.concentratedInvoiceRatio = value; }
        }
        /// <summary>
        /// 税款所属税务机关代码
        /// </summary>
        private String taxPeriodAuthorityCode;
        public String TaxPeriodAuthorityCode
        {
            get { return this.taxPeriodAuthorityCode; }
            set { this.taxPeriodAuthorityCode = value; }
        }
        /// <summary>
        /// 数据同步标志
        /// </summary>
        private String dataSubmittedFlag;
        public String DataSubmittedFlag
        {
            get { return this.dataSubmittedFlag; }
            set { this.dataSubmittedFlag = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private String remark;
        public String Remark
        {
            get { return this.remark; }
            set { this.remark = value; }
        }
        /// <summary>
        /// 录入人代码
        /// </summary>
        private String entererCode;
        public String EntererCode
        {
            get { return this.entererCode; }
            set { this.entererCode = value; }
        }
        /// <summary>
        /// 录入日期
        /// </summary>
        private String entryDate;
        /// <summary>
        /// Entry and modification dates, like the codes of whoever entered or changed the row, are
        /// set only by callers. The setters do not stamp the current time or user.
        /// </summary>
        public String EntryDate
        {
            get { return this.entryDate; }
            set { this.entryDate = value; }
        }
        /// <summary>
        /// 修改人代码
        /// </summary>
        private String modifierCode;
        public String ModifierCode
        {
            get { return this.modifierCode; }
            set { this.modifierCode = value; }
        }
        /// <summary>
        /// 修改日期
        /// </summary>
        private String modifiedDate;
        public String ModifiedDate
        {
            get { return this.modifiedDate; }
            set { this.modifiedDate = value; }
        }
        /// <summary>
        /// 数据归属地区
        /// </summary>
        private String dataRegion;
        public String DataRegion
        {
            get { return this.dataRegion; }
            set { this.dataRegion = value; }
        }
        /// <summary>
        /// 有效标志
        /// </summary>
        private String validFlag;
        public String ValidFlag
        {
            get { return this.validFlag; }
            set { this.validFlag = value; }
        }
        /// <summary>
        /// 数据税务机关代码
        /// </summary>
        private String dataTaxAuthorityCode;
        public String DataTaxAuthorityCode
        {
            get { return this.dataTaxAuthorityCode; }
            set { this.dataTaxAuthorityCode = value; }
        }
        /// <summary>
        /// 跨省市总分机构企业特例标志
        /// </summary>
        private String excludedFlag;
        public String ExcludedFlag
        {
            get { return this.excludedFlag; }
            set { this.excludedFlag = value; }
        }
        /// <summary>
        /// 税务机关名称
        /// </summary>
        private String taxAuthorityName;
        public String TaxAuthorityName
        {
            get { return this.taxAuthorityName; }
            set { this.taxAuthorityName = value; }
        }
    }
}
