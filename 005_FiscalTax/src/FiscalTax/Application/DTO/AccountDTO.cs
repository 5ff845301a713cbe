using FiscalTax.Application.DTO;
using FiscalTax.Application.Enties;
using System.Collections.Generic;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 重置密码实体
    /// </summary>
    public class ResetPwdContent : DataContent
    {

        /// <summary>
        ///手机号（登录名）
        /// </summary>
        public string regphone { get; set; }

        /// <summary>
        /// 登录密码
        /// </summary>
        public string pwd { get; set; }

        /// <summary>
        /// 手机验证码
        /// </summary>
        public string yzm { get; set; }

        /// <summary>
        /// 业务代码
        /// </summary>
        public string ywdm { get; set; }
    }

    /// <summary>
    /// 同步企业信息
    /// </summary>
    public class syncCusInfoContent : DataContent
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string cust_taxcode { get; set; }

        /// <summary>
        /// 用户id
        /// </summary>
        public string user_id { get; set; }
    }

    /// <summary>
    /// 同步企业信息返回实体
    /// </summary>
    public class syncCusInfoRet
    {

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string taxcode { get; set; }
        /// <summary>
        /// 企业名称
        /// </summary>
        public string custName { get; set; }
        /// <summary>
        /// 纳税人类型
        /// </summary>
        public string custType { get; set; }
        /// <summary>
        /// 税盘类型
        /// </summary>
        public string disktype { get; set; }
        /// <summary>
        /// 税务局省份代码
        /// </summary>
        public string szsf_id { get; set; }
        /// <summary>
        /// 税务局城市代码
        /// </summary>
        public string szcs_id { get; set; }
        /// <summary>
        /// 税务局区县代码
        /// </summary>
        public string szqx_id { get; set; }
        /// <summary>
        /// 税务局省份名称
        /// </summary>
        public string szsf_mc { get; set; }
        /// <summary>
        /// 税务局城市名称
        /// </summary>
        public string szcs_mc { get; set; }
        /// <summary>
        /// 税务局区县名称
        /// </summary>
        public string szqx_mc { get; set; }
        /// <summary>
        /// 数字证书管理密码
        /// </summary>
        public string disk_psw { get; set; }
        /// <summary>
        /// 售控密码
        /// </summary>
        public string disk_pswd { get; set; }
        /// <summary>
        /// 税控设备编码
        /// </summary>
        public string sj_no { get; set; }
        /// <summary>
        /// 税控设备口令
        /// </summary>
        public string sj_pwd { get; set; }
        /// <summary>
        /// 个人数据设备编码
        /// </summary>
        public string grjysd_no { get; set; }
        /// <summary>
        /// 个人数据设备口令
        /// </summary>
        public string grjysd_pwd { get; set; }
    }

    /// <summary>
    /// 解除绑定企业
    /// </summary>
    public class unBindCusContent : DataContent
    {
        /// <summary>
        /// 用户id
        /// </summary>
        public string user_id { get; set; }

        /// <summary>
        /// 需要解除绑定的企业纳税人识别号
        /// </summary>
        public List<string> taxcode_list { get; set; }

    }

    /// <summary>
    /// 绑定企业
    /// </summary>
    public class BindCusContent : DataContent
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public string user_id { get; set; }

        /// <summary>
        /// 局Id
        /// </summary>
        public string hid { get; set; }

        /// <summary>
        /// 企业列表
        /// </summary>
        public List<BindCusEntity> cust_list { get; set; }

    }

    /// <summary>
    /// 绑定企业实体类
    /// </summary>
    public class BindCusEntity
    {
        /// <summary>
        /// This is the only constructor, so the class has no parameterless one and every new
        /// BindCusEntity needs a PLATFORM_CUSTOM argument, though null also compiles. The body
        /// assigns nothing, so all sixteen string properties start as null and must be set one by
        /// one before the entity goes into BindCusContent.cust_list. When Newtonsoft.Json builds
        /// this type, it has to call this constructor because no parameterless one exists, and it
        /// passes null for custom because no JSON property is named that.
        /// </summary>
        public BindCusEntity(PLATFORM_CUSTOM custom)
        {

        }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string cust_taxcode { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string cust_name { get; set; }
        /// <summary>
        /// 纳税人类型
        /// </summary>
        public string cust_type { get; set; }
        /// <summary>
        /// 税盘类型
        /// </summary>
        public string disktype { get; set; }
        /// <summary>
        /// 税务局省份代码
        /// </summary>
        public string szsf_id { get; set; }
        /// <summary>
        /// 税务局城市代码
        /// </summary>
        public string szcs_id { get; set; }
        /// <summary>
        /// 税务局区县代码
        /// </summary>
        public string szqx_id { get; set; }
        /// <summary>
        /// 税务局省份名称
        /// </summary>
        public string szsf_mc { get; set; }
        /// <summary>
        /// 税务局城市名称
        /// </summary>
        public string szcs_mc { get; set; }
        /// <summary>
        /// 税务局区县名称
        /// </summary>
        public string szqx_mc { get; set; }
        /// <summary>
        /// 数字证书管理密码
        /// </summary>
        public string disk_psw { get; set; }
        /// <summary>
        /// 售控密码
        /// </summary>
        public string disk_pswd { get; set; }
        /// <summary>
        /// 税控设备编码
        /// </summary>
        public string sj_no { get; set; }
        /// <summary>
        /// 税控设备口令
        /// </summary>
        public string sj_pwd { get; set; }
        /// <summary>
        /// 个人数据设备编码
        /// </summary>
        public string grjysd_no { get; set; }
        /// <summary>
        /// 个人数据设备口令
        /// </summary>
        public string grjysd_pwd { get; set; }
    }

    /// <summary>
    /// 修改登录密码实体：pwd1 holds the current password and pwd2 the new one, so swapping them reverses the
    /// meaning of the request. Unlike ResetPwdContent and NewUpdatePhoneContent, this request
    /// carries no phone verification code (yzm) or business code (ywdm), so the old password is the
    /// only proof of identity it sends. It names the account twice, by regphone and by user_id, so
    /// both should point to the same user.
    /// </summary>
    public class UpdatePwdContent : DataContent
    {
        /// <summary>
        ///手机号（登录名）
        /// </summary>
        public string regphone { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        public string user_id { get; set; }

        /// <summary>
        /// 原登录密码
        /// </summary>
        public string pwd1 { get; set; }

        /// <summary>
        /// 新登录密码
        /// </summary>
        public string pwd2 { get; set; }
    }

    /// <summary>
    /// 新的修改手机号码类
    /// </summary>
    public class NewUpdatePhoneContent : DataContent
    {
        /// <summary>
        /// 用户id
        /// </summary>
        public string user_id { get; set; }

        /// <summary>
        ///手机号（登录名）
        /// </summary>
        public string regphone { get; set; }

        /// <summary>
        /// 登录密码
        /// </summary>
        public string pwd { get; set; }

        /// <summary>
        /// 手机验证码
        /// </summary>
        public string yzm { get; set; }

        /// <summary>
        /// 验证码业务代码
        /// </summary>
        public string ywdm { get; set; }
    }


}
