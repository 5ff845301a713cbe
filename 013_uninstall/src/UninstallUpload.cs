/*
 * Holds device and region details in properties and merges them with the caller's uninstall reason
 * and customer details into a TerminalInfoContent. It then hands that content to an
 * UploadDataHelper to send. Each upload call runs GetXmlData first and then builds a new helper
 * with a fresh DataHead. Nothing carries over between calls except the instance's properties.
 */
using System;
using System.Web.Script.Serialization;
using System.Runtime.CompilerServices;

namespace uninstall
{
    /// <summary>
    /// 发票云数据上传
    /// </summary>
    public class UninstallUpload
    {
        #region constant
        private string xmlFile;

        /// <summary>
        /// 硬盘序列号
        /// </summary>
        public string hid { get; set; }
        /// <summary>
        /// 网卡mac地址
        /// </summary>
        public string mac { get; set; }
        /// <summary>
        /// 税务机关id
        /// </summary>
        public string szsf_id { get; set; }
        /// <summary>
        /// 市级行政区域ID
        /// </summary>
        public string szcs_id { get; set; }
        /// <summary>
        /// 所在区县ID
        /// </summary>
        public string szqx_id { get; set; }
        /// <summary>
        /// 税务机关名称
        /// </summary>
        public string szsf_mc { get; set; }
        /// <summary>
        /// 市级行政区域名称
        /// </summary>
        public string szcs_mc { get; set; }
        /// <summary>
        /// 所在区县名称
        /// </summary>
        public string szqx_mc { get; set; }
        /// <summary>
        /// 操作系统版本
        /// </summary>
        public string system_version { get; set; }
        /// <summary>
        /// 设备CPU基本信息
        /// </summary>
        public string cpu_info { get; set; }
        /// <summary>
        /// 设备内存基本信息
        /// </summary>
        public string ram_info { get; set; }
        /// <summary>
        /// 设备系统类型
        /// </summary>
        public string system_type { get; set; }
        /// <summary>
        /// 统计客户端首次登录时的版本号
        /// </summary>
        public string first_pt_version { get; set; }
        /// <summary>
        /// 统计客户端首次邀请码
        /// </summary>
        public string invitation_code { get; set; }
        #endregion

        #region method

        #region upload 上传卸载统计
        /// <summary>
        /// 上传
        /// </summary>
        /// <param name="platformType">客户端或者服务端卸载</param>
        /// <param name="cusName">客户名称</param>
        /// <param name="taxNo">客户纳税人识别号</param>
        /// <param name="reason">终止使用客户端的原因</param>
        /// <param name="instruction">详细描述</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void upload(string platformType, string cusName, string taxNo, string reason, string instruction)
        {
            // Runs before the content is built, so any property it fills is read by the
            // initializer below.
            GetXmlData();
            // The two fixed strings are passed on each call; the helper is built anew, not reused.
            UploadDataHelper helper = new UploadDataHelper("uninstall", "terminal");
            helper.head = new DataHead();
            // Only null triggers a fallback: a null mac is looked up through
            // Util.GetMacByNetworkInterface, and a null system_version uses
            // Environment.OSVersion.ToString(). An empty string is kept as it is. oper_code is
            // always "uninstall", first_pt_code and first_pt_name are left unset, and the other
            // values are copied unchanged, nulls included.
            helper.content = new TerminalInfoContent
            {
                oper_code = "uninstall", hid = hid, mac = mac ?? Util.GetMacByNetworkInterface(),
                szsf_id = szsf_id, szcs_id = szcs_id, szqx_id = szqx_id, szsf_mc = szsf_mc, szcs_mc = szcs_mc, szqx_mc = szqx_mc,
                system_version = system_version ?? Environment.OSVersion.ToString(), cpu_info = cpu_info, ram_info = ram_info,
                system_type = system_type, first_pt_version = first_pt_version, invitation_code = invitation_code,
                PlatformType = platformType, CusName = cusName, TaxNo = taxNo, reason = reason, instruction = instruction
            };
            // Any value returned by the upload is discarded here.
            helper.DoUpload<object>();
        }
        #endregion

        #region GetXmlData 获取XML数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetXmlData()
        {
        }
        #endregion
        #endregion
    }
}
