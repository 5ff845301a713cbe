using System;
using System.Collections.Generic;
using System.Configuration;
using FiscalTax.Application.Enties;
using FiscalTax.Framework;

namespace FiscalTax.Application
{
    /// <summary>
    /// Left out of the build (README): this upload comes from another version and needs its
    /// property-operation service, customer service and machine helper, which this code base lacks.
    /// </summary>
    public partial class TerminalUpload
    {
        /// <summary>
        /// 首次得到 或 变更客户的属性之后
        /// 上传 客户属性列表
        /// </summary>
        public void UploadOpenOperation() {
            Logger.Debug("上传属性信息接口触发");

            //统一服务
            string projectCompileTime = ConfigurationManager.AppSettings["ProjectCompileTime"];//编译时间
            // 将时间 的格式 去掉所有-:空格
            string hidnew = (projectCompileTime + ChainInfo.gethd).Replace("-", "");
            // The replacements apply to the joined string, so any '-', ':' or space inside
            // ChainInfo.gethd is removed as well. A yyyy-MM-dd HH:mm:ss compile time contributes
            // only its 14 digits.
            hidnew = hidnew.Replace(":", "");
            hidnew = hidnew.Replace(" ", "");
            hidnew = Md5.StringToMD5(hidnew);
            // The upload takes a list; this builds one with a single entry.
            List<PropertyOperation> operations = new List<PropertyOperation>();
            // Needs a customer record: platform is dereferenced below with no null check.
            PLATFORM_CUSTOM platform = new CustomService().GetCustomeLatest();
            // Upper-case MD5 over tax code, CPU id, MAC, current time and hidnew. The MAC gets the
            // same "%2A" to "*" replacement as MAC_ADDR below, so both carry the same text.
            string sign = Md5.StringToMD5(("" + platform.TAXCODE + MachineHelper.GetCpuID() + MachineHelper.GetMACAddress().Replace("%2A", "*") + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + hidnew)).ToUpper();
            operations.Add(new PropertyOperation() {
                DEVICE_NO = MachineHelper.GetCpuID(),
                MAC_ADDR = MachineHelper.GetMACAddress().Replace("%2A", "*"),
                ONPERATE_TIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                POSNO = platform.POSNO,
                ZHHM = platform.USERNAME,
                NSRSBH = platform.TAXCODE,
                KPR = platform.ISSUER,
                FPLXDM = platform.FPLXDM,
                ADSLZH = platform.KPZH,
                IP = MachineHelper.GetLocalIP(),
                HARDDISKKEY = MachineHelper.GetSystemVolumeLabel(),
                KPFS = platform.KPFS,
                LOGIN_TIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                TOKENSTRING = sign,
                GKPYH = platform.GKPYH,
                HIDNEW = hidnew
            });
            PropertyOperationResponse response = new ZXAuthController().UploadPropertyOperation(operations);
        }
    }
}
