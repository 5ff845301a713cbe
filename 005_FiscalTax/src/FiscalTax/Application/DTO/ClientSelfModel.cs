/*
 * Plain data classes with public auto-properties and no logic, used to hold device, customer,
 * notice and video records; CustomInfoModel wraps one CustomInfoDetail next to a code and message,
 * and JsonMapper<T> wraps a payload of any type the same way.
 */
namespace FiscalTax.Application.DTO
{


    /// <summary>
    /// 设备信息
    /// </summary>
    public  class JSDiskInfo
    {
        public string Name { get; set; }
        public string TaxNo { get; set; }

        /// <summary>
        /// As an int, an unset MachineNo reads 0 rather than null, so zero cannot be told apart
        /// from missing.
        /// </summary>
        public int MachineNo { get; set; }

        public string AreaCode { get; set; }
    }

    /// <summary>
    /// 客户信息
    /// </summary>
    public class CustomInfoModel
    {
        /// <summary>
        /// This code is a string, while JsonMapper's code is an int, so status checks on the two
        /// wrappers cannot share one comparison.
        /// </summary>
        public string code { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// Detail starts as null until assigned, so check it before reading its fields.
        /// </summary>
        public CustomInfoDetail Detail { get; set; }
    }
    /// <summary>
    /// 客户信息明细
    /// </summary>
    public class CustomInfoDetail
    {

        public string taxcode { get; set; }
        /// <summary>
        /// Unset int fields here read 0.
        /// </summary>
        public int InvoiceType { get; set; }
        public string custname { get; set; }
        public int EnterpriseType { get; set; }
        public string loginname { get; set; }
        public string Password { get; set; }
        public string DeclareMode { get; set; }
        public int disktype { get; set; }
        public string certpwd { get; set; }
        /// <summary>
        /// 税控锁密码
        /// </summary>
        public string taxDevicePwd { get; set; }
        /// <summary>
        /// 社保登陆
        /// </summary>
        public string psloginname { get; set; }
        public string PsPassword { get; set; }
        public string ProvinceCode { get; set; }
        public string CityCode { get; set; }
        public string DistrictCode { get; set; }
        public string area { get; set; }

        public string defautlogin { get; set; }
        public string OperatorName { get; set; }
        public string OperatorIdNo { get; set; }
        public string identityType { get; set; }
        public string legalNo { get; set; }
        public string legalPwd { get; set; }
        public string financialOfficerNo { get; set; }
        public string financialOfficerPwd { get; set; }
        public string taxOfficerNo { get; set; }
        public string taxOfficerPwd { get; set; }

        /// <summary>
        /// These Id values are kept apart from the Code values above, and nothing in this class
        /// keeps the two sets in step.
        /// </summary>
        public string ProvinceId { get; set; }
        public string CityId { get; set; }
        public string DistrictId { get; set; }

    }
  
    //json信息
    public class JsonMapper<T>
    {
        public int code { get; set; }
        /// <summary>
        /// data holds default(T) until set: null for reference types, zero or empty for value
        /// types.
        /// </summary>
        public T data { get; set; }

        public string msg { get; set; }
    }
    //json数据
    public class JsonData
    {
        public string id { get; set; }

        public string head { get; set; }

        public string subHead { get; set; }
        public int notitype { get; set; }
        /// <summary>
        /// bgtime is a string, so no date parsing or format check happens here.
        /// </summary>
        public string bgtime { get; set; }
        public int stick { get; set; }
    }
    /// <summary>
    /// 简单的广告视频
    /// </summary>
    public class JsonDataVideo
    {
        public string title { get; set; }

        public string description { get; set; }

        public string icon { get; set; }

        public string openurl { get; set; }
    }

}
