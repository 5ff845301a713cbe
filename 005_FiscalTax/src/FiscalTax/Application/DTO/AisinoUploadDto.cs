/*
 * Holds a set of string properties, each freely settable, on top of whatever DataContent declares;
 * the class has no logic, so every value is whatever the caller assigns.
 */
namespace FiscalTax.Application.DTO
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Derives from DataContent, so members declared there travel with these fields.
    /// </summary>
    public class AisinoUploadDto : DataContent
    {
        public string SoftwareCode { get; set; }

        public string SoftwareName { get; set; }

        public string taxcode { get; set; }

        public string mac { get; set; }

        public string status { get; set; }

        public string ProvinceName { get; set; }

        public string szsf_code { get; set; }

        public string CityName { get; set; }

        public string szcs_code { get; set; }

        public string DistrictName { get; set; }

        public string szqx_code { get; set; }

        public string orgid { get; set; }

        public string custname { get; set; }

        public string BillingDevice { get; set; }
    }
}
