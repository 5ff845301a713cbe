/*
 * Describes a request that reports which buttons a user has used: it holds the button list,
 * exposes the inherited user ids under province, city and district names, fixes the method name to
 * SaveFuncToUsed and returns no signature.
 */
using System.Collections.Generic;

namespace FiscalTax.Application
{
    public class CommonFuncUsedInfo : TBaseParameter
    {
        /// <summary>
        /// 按钮信息
        /// </summary>
        private List<UploadBtnInfo> _data;

        /// <summary>
        /// These read-only aliases return the inherited UserId, UserPostId and UserDeptId
        /// unchanged, so to change them a caller must set the base properties.
        /// </summary>
        public string UserProvinceId { get { return UserId; } }
        public string UserCityId { get { return UserPostId; } }
        public string UserDistrictId { get { return UserDeptId; } }

        public List<UploadBtnInfo> Buttons
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }

        public override string Method
        {
            get
            {
                // The inherited method name is replaced by a constant, so every instance targets
                // the same server method.
                return "SaveFuncToUsed";
            }
        }
        public override string signature
        {
            get
            {
                return null;
            }
        }
    }

    public class UploadBtnInfo : TCustomer
    {
        public int ID { get; set; }
        /// <summary>
        /// 按钮功能唯一标识
        /// </summary>
        public string BtnID { get; set; }
        /// <summary>
        /// 按钮编码
        /// </summary>
        public string BtnCode { get; set; }
        private string _btnName = null;
        /// <summary>
        /// 按钮名称
        /// </summary>
        public string BtnName
        {
            get { return _btnName; }
            set { _btnName = value; }
        }

        public string ProvinceId { get; set; }

        public string CityId { get; set; }

        public string DistrictId { get; set; }

        public string disktype { get; set; }

        /// <summary>
        /// 用户唯一id
        /// </summary>
        public string uid
        {
            get;set;
        }

        /// <summary>
        /// 退回的消息Id
        /// </summary>
        public string hid { get; }
    }
}
