/*
 * Two plain data holders with no behaviour. VatReturnForm2 carries one flat record of string
 * fields for a general VAT taxpayer's return, and VatDetailGrid wraps a list of ReportLineItemA
 * rows for the reduction-item grid. The members carry no Json.NET attributes, so Json.NET would
 * map each one by its own property name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using DRALEMEX.Bszs;


namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 增值税一般纳税人其他信息
    /// </summary>
    public class VatReturnForm2
    {
        /// <summary>
        /// Every property here is a string that starts as null, so amounts, rates and flags are
        /// held as raw text and callers must parse or validate them.
        /// </summary>
        public string TaxExemptionNote { get; set; }

        public string LevyDeductionAmount { get; set; }

        /// <summary>
        /// Json.NET writes lower-case names such as this one with the same casing, unlike the
        /// Pascal-case neighbours.
        /// </summary>
        public string sqldsets { get; set; }

        public string LevyDeductionInvoiceNo { get; set; }

        public string sqldsebys { get; set; }

        public string LevyDeductionCumulative { get; set; }

        public string LevyDeductionGroupPayable { get; set; }

        public string NoCertificationNote { get; set; }

        public string ServiceSystemNote { get; set; }

        public string EmployeeTaxpayerQualification { get; set; }

        public string ManagementTypeCode { get; set; }

        public string TrialTaxNote { get; set; }

        public string NonOfficeAreaNote { get; set; }

        /// <summary>
        /// The amount is not checked as a number, so an empty string and a null both pass through
        /// unchanged.
        /// </summary>
        public string PeriodTaxPayableAmount { get; set; }

        public string PeriodTaxDeductionAmount { get; set; }

        public string PaymentAgencyNote { get; set; }

        public string NonAgencyDeclarationNote { get; set; }

        public string NonAgencyTaxAmount { get; set; }

        public string TaxableService { get; set; }

        public string yzlStr { get; set; }

        public string PaymentAgencyTaxBase { get; set; }

        public string DeductibleSalesAmount { get; set; }

        public string deslStr { get; set; }

        public string ConstructionNote { get; set; }

        public string VatPayableAmount { get; set; }

        public string SurchargeBaseAmount { get; set; }

        public string CurrentTermAmount { get; set; }

        public string PeriodEndGeneralTaxDue { get; set; }

        public string PeriodEndConstructionTaxDue { get; set; }

        /// <summary>
        /// The flag is kept as a string rather than a bool, so any text is accepted and its meaning
        /// rests on whoever reads it.
        /// </summary>
        public string RegionFlag { get; set; }

        public string InputTaxCarriedForward { get; set; }

        public string InputTaxCarriedForwardAlt { get; set; }

        public string ExemptionTaxAmount { get; set; }

        public string TaxableOrderNote { get; set; }

        public string ProjectOrderNote { get; set; }

        public string SmallScaleOrderNote { get; set; }

        public string ImportOrderNote { get; set; }

        public string ConstructionLeaseNote { get; set; }

        public string ConstructionServiceNote { get; set; }

        public string NonCurrentApplicationNote { get; set; }

        public string DeductionInvoiceNote { get; set; }

        public string EmployeeEnterpriseNote { get; set; }

        public string EmployeeEnterpriseReportNote { get; set; }

        public string OverseasTaxpayerNote { get; set; }

        public string ExportEnterpriseNote { get; set; }

        public string EconomicRegistrationNote { get; set; }

        public string RealEstateServiceTax { get; set; }

        public string SalesPropertyTax { get; set; }

        public string LeaseServiceTax { get; set; }

        public string AgriculturalProductNote { get; set; }

        /// <summary>
        /// No format is enforced on the rate, so text such as "0.13" and "13%" can both be stored.
        /// </summary>
        public string BasicTaxRate { get; set; }

        public string GeneralTaxRate { get; set; }

        /// <summary>
        /// Like the other fields, this value is not parsed, so no date format is checked.
        /// </summary>
        public string StartDateNote { get; set; }
    }

    /// <summary>
    /// 增值税一般纳税人减免税申报明细表减税项目情况信息Grid
    /// </summary>
    public class VatDetailGrid
    {
        /// <summary>
        /// 增值税一般纳税人减免税申报明细表减税项目情况信息Grid类表
        /// </summary>
        public List<ReportLineItemA> DetailRows { get; set; }

    }
}
