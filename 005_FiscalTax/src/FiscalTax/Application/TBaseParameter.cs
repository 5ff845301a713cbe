using FiscalTax.Application.Enties;
using FiscalTax.Framework;
using FiscalTax.Infrastructure;
using System.Management;
using System.Windows.Forms;

namespace FiscalTax.Application
{
    /// <summary>
    /// Common request fields. Subclasses override Method, signkey and signature.
    /// </summary>
    public class TBaseParameter
    {
        private string _HERT;
        /// <summary>
        /// 当前时间戳(毫秒)
        /// </summary>
        protected long _timestamp = 0;
        /// <summary>
        /// 访问签名值(受保护的)
        /// </summary>
        protected string _signature;
        /// <summary>
        /// 终端所属IP区域
        /// </summary>
        /// 
        private APP_AREA area
        {
            get
            {

                // Not cached: every read of PlatformType, YHSZSF, YHSZCS or YHSZQX calls
                // GetAppArea again.
                return GetAppArea();
            }
        }
        /// <summary>
        /// 终端类型[园区就是3，私服是1]
        /// </summary>
        public int PlatformType
        {
            get
            {
                // 3 when an area is found and 1 when none is, matching the values in the comment
                // above.
                return area == null ? 1 : 3;
            }
        }

        /// <summary>
        /// 终端MAC
        /// </summary>
        public string MacAddr
        {
            get
            {
                return ProductDescriptor.Get();
            }
        }

        /// <summary>
        /// 用户所在省份
        /// </summary>
        public string YHSZSF
        {
            get
            {
                // Empty string when no area is found.
                return area == null ? "" : area.QYMC;
            }
        }

        /// <summary>
        /// 用户所在城市
        /// </summary>
        public string YHSZCS
        {
            get
            {
                return area == null ? "" : area.QYMC;
            }
        }

        /// <summary>
        /// 用户所在区县
        /// </summary>
        public string YHSZQX
        {
            get
            {
                return area == null ? "" : area.QYMC;
            }
        }


        /// <summary>
        /// 开票员默认 协议版本号,用于 决定Method调用
        /// </summary>
        public string ptverion
        {
            // Read from the process-wide app settings on every access unless assigned in this
            // process; the assigned value is static, so all instances and subclasses see the same value.
            get { return _ptverion ?? System.Configuration.ConfigurationManager.AppSettings["ptverion"]; }
            set { _ptverion = value; }
        }
        private static string _ptverion;

        /// <summary>
        /// 指纹信息
        /// </summary>
        public string hid
        {
            // Fetched from ChainInfo.gethd on each read, not stored.
            get { return ChainInfo.gethd; }
        }

        public TBaseParameter()
        {
        }

        /// <summary> 登录用户及所属岗位、部门 </summary>
        public string UserId { get; set; }
        public string UserPostId { get; set; }
        public string UserDeptId { get; set; }

        /// <summary> 代理商登录密码与产品信息 </summary>
        public string PassWord { get; set; }
        public string ProductModel { get; set; }
        public string ProductNO { get; set; }
        public string ProductType { get; set; }
        public string Yhxh { get; set; }
        /// <summary>
        /// 方法的时间戳(毫秒)[只读不用设置]
        /// </summary>
        public long timestamp
        {
            get
            {
                // 0 unless a subclass assigns _timestamp.
                return _timestamp;
            }
        }

        /// <summary>
        /// 方法的访问签名值[只读不用设置]
        /// </summary>
        public virtual string signature
        {
            get { return _signature; }
        }
        /// <summary>
        /// 当前方法名称
        /// </summary>
        public virtual string Method { get { return ""; } }
        /// <summary>
        /// 签名盐值
        /// </summary>
        protected virtual string signkey { get { return ""; } }

        /// <summary>
        /// 根据IP获取所属区域
        /// </summary>
        /// <returns></returns>
        public APP_AREA GetAppArea()
        {
            return null;
        }



    }
}
