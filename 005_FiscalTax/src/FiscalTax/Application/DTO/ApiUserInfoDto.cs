/*
 * Request DTOs for a tax service: three plain string property bags for customer, user and combined
 * return data, plus three signed payloads. Each signed payload fixes a timestamp from
 * TimeDate.GetTimeStamp() in its constructor. It then hashes the method name, a tax number, the
 * timestamp and a key with SHA512 to get a signature. EndDateDto and ExpiredDto read the tax
 * number from Tax.GetTaxNumber(); TaxEndDateDto takes it as a constructor argument. Signature and
 * timestamp are computed once, so a new instance is needed for a fresh signature.
 */
using System;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// Customer tax-registration data, with every field held as a string, including the region IDs.
    /// </summary>
    public class CusData
    {
        //纳税人识别号
        public string taxNo { get; set; }
        //纳税人名称
        public string cusName { get; set; }
        //服务器分机号
        public string BranchNumber { get; set; }
        //企业类型
        public string EnterpriseType { get; set; }
        //申报方式
        public string DeclarationMethod { get; set; }
        //设备类型
        public string disktype { get; set; }
        //登录方式
        public string LoginMethod { get; set; }
        //开票版本
        public string kpversion { get; set; }
        //申报版本
        public string ptversion { get; set; }
        //主管省份
        public string TaxProvince { get; set; }
        //主管市份
        public string TaxCity { get; set; }
        //主管区县
        public string TaxDistrict { get; set; }
        //主管省份ID
        public string TaxProvinceId { get; set; }
        //主管市份ID
        public string TaxCityId { get; set; }
        //主管区县ID
        public string TaxDistrictId { get; set; }
        //税务平台账户
        public string psloginname { get; set; }
        //税务平台密码
        public string Password { get; set; }
    }
    /// <summary>
    /// User location and referral or membership fields, kept apart from the customer fields in
    /// CusData.
    /// </summary>
    public class UserData
    {
        //用户所在省份
        public string UserTaxProvince { get; set; }
        //用户所在城市
        public string UserTaxCity { get; set; }
        //用户所在区县
        public string UserTaxDistrict { get; set; }
        //推荐码
        public string commendcode { get; set; }
        //会员ID
        public string HostId { get; set; }
        //组织架构
        public string organ { get; set; }
        //推荐人
        public string commenduser { get; set; }
    }
    /// <summary>
    /// Holds the fields of CusData and UserData together, except psloginname's siblings keep their
    /// names while the taxpayer number is named TaxNumber here instead of taxNo.
    /// </summary>
    public class cusReturnModel
    {
        //推荐码
        public string commendcode { get; set; }
        //纳税人名称
        public string cusName { get; set; }
        //设备类型
        public string disktype { get; set; }
        //服务器分机号
        public string BranchNumber { get; set; }
        //会员ID
        public string HostId { get; set; }
        //开票版本
        public string kpversion { get; set; }
        //组织架构
        public string organ { get; set; }
        //税务平台账户
        public string psloginname { get; set; }
        //税务平台密码
        public string Password { get; set; }
        //申报版本
        public string ptversion { get; set; }
        //企业类型
        public string EnterpriseType { get; set; }
        //申报方式
        public string DeclarationMethod { get; set; }
        //主管城市
        public string TaxCity { get; set; }
        //主管城市ID
        public string TaxCityId { get; set; }
        //主管区县
        public string TaxDistrict { get; set; }
        //主管区县ID
        public string TaxDistrictId { get; set; }
        //主管省份
        public string TaxProvince { get; set; }
        //主管省份ID
        public string TaxProvinceId { get; set; }
        //纳税人识别号
        public string TaxNumber { get; set; }
        //用户所在城市
        public string UserTaxCity { get; set; }
        //用户所在区县
        public string UserTaxDistrict { get; set; }
        //用户所在省份
        public string UserTaxProvince { get; set; }
    }
    [Serializable]
    public class EndDateDto
    {
        private readonly long _timestamp;
        private string _signature;

        /// <summary>
        /// Calls Tax.GetTaxNumber() on every read instead of storing the value, so if that value
        /// changes after construction it no longer matches what was signed.
        /// </summary>
        public string TAX_NUMBER
        {
            get
            {
                return Tax.GetTaxNumber();
            }
        }

        /// <summary>
        /// The timestamp is set before the signature because the hashed text embeds it.
        /// </summary>
        public EndDateDto()
        {
            _timestamp = TimeDate.GetTimeStamp();
            // For tax number N and timestamp t the hashed input is "epsyngComputer::N::t" followed
            // directly by the key, with no separator before the key.
            _signature = BriveLin.Universal.Kits.StringKits.SHA512($"{Method}::{TAX_NUMBER}::{_timestamp}"
                  + Signkey);
        }

        public long timestamp
        {
            get
            {
                return _timestamp;
            }
        }

        public string signature
        {
            get
            {
                return _signature;
            }
        }

        /// <summary>
        /// First segment of the signed text; EndDateDto and TaxEndDateDto share this value.
        /// </summary>
        private string Method
        {
            get
            {
                return "epsyngComputer";
            }
        }

        /// <summary>
        /// Appended to the end of the signed text rather than joined with "::".
        /// </summary>
        private string Signkey
        {
            get
            {
                return "SIGN_KEY_PLACEHOLDER";
            }
        }
    }
    /// <summary>
    /// Same signing scheme as EndDateDto, but the tax number comes from the caller and is stored
    /// with a suffix.
    /// </summary>
    [Serializable]
    public class TaxEndDateDto
    {
        private string TaxNo;
        private readonly long _timestamp;
        private string _signature;

        public string TAX_NUMBER
        {
            get
            {
                return TaxNo;
            }
        }

        public TaxEndDateDto(string taxNo)
        {
            // The suffix is part of both TAX_NUMBER and the signed text: "ABC" becomes "ABC_0000".
            // A null taxNo gives "_0000", because C# string concatenation treats null as empty.
            TaxNo = taxNo + "_0000";
            _timestamp = TimeDate.GetTimeStamp();
            _signature = BriveLin.Universal.Kits.StringKits.SHA512($"{Method}::{TaxNo}::{_timestamp}"
                  + Signkey);
        }

        public long timestamp
        {
            get
            {
                return _timestamp;
            }
        }

        public string signature
        {
            get
            {
                return _signature;
            }
        }

        private string Method
        {
            get
            {
                return "epsyngComputer";
            }
        }

        private string Signkey
        {
            get
            {
                return "SIGN_KEY_PLACEHOLDER";
            }
        }
    }
    /// <summary>
    /// Same construction as EndDateDto; only the method name in the signed text differs.
    /// </summary>
    [Serializable]
    public class ExpiredDto
    {
        private readonly long _timestamp;
        private string _signature;

        public string TAX_NUMBER
        {
            get
            {
                return Tax.GetTaxNumber();
            }
        }

        public ExpiredDto()
        {
            _timestamp = TimeDate.GetTimeStamp();
            _signature = BriveLin.Universal.Kits.StringKits.SHA512($"{Method}::{TAX_NUMBER}::{_timestamp}"
                  + Signkey);
        }

        public long timestamp
        {
            get
            {
                return _timestamp;
            }
        }

        public string signature
        {
            get
            {
                return _signature;
            }
        }

        private string Method
        {
            get
            {
                // Replaces "epsyngComputer" in the signed text, so this signature differs from
                // EndDateDto's for the same tax number and timestamp.
                return "check_remainingtime";
            }
        }

        private string Signkey
        {
            get
            {
                return "SIGN_KEY_PLACEHOLDER";
            }
        }
    }
}
