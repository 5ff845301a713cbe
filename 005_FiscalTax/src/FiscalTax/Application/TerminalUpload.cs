/*
 * Sends terminal and customer information to a unified service. A static timer runs the
 * function-usage upload every three minutes once Init is called, and button clicks are queued into
 * UploadItemUse.
 */
using FiscalTax.Application;
using FiscalTax.Application.Enties;
using FiscalTax.Framework;
using FiscalTax.Infrastructure;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace FiscalTax.Application
{
    public partial class TerminalUpload
    {
        /// <summary>
        /// Kept in a static field so the timer stays referenced; a System.Threading.Timer that
        /// nothing references can be collected and stop firing.
        /// </summary>
        private static System.Threading.Timer timer;

        public static void Init()
        {
            // The callback runs on a thread-pool thread. Runs that take longer than the period can
            // overlap each other and UI work.
            timer = new System.Threading.Timer((Object state) =>
            {
                UploadFunctionUseInfo(state);
            });
            // A due time of 0 fires the first upload at once; the period 1000 * 60 * 3 = 180000 ms
            // repeats it every three minutes.
            timer.Change(0, 1000 * 60 * 3);
        }
        /// <summary>
        /// 根据当前平台客户表的数据 上传信息到 统一服务平台
        /// </summary>
        public void UploadeCusInfoToSer()
        {
            // The customer-info upload reuses the first-login basic-info upload.
            UploadCusBasicInfo();
        }

        /// <summary>
        /// 用户点击设备变更的时候 上传信息
        /// </summary>
        public void UploadMachineInfo(string from= "") {
        }

        /// <summary>
        /// 首次登陆的时候 往服务器上传基本信息
        /// </summary>
        public void UploadCusBasicInfo() {
       }


        /// <summary>
        ///  统一服务  这里面的数据 已经 解密
        /// </summary>
        /// <param name="backlist"></param>
        private void CusSendCallBack(IEnumerable<TCustomer> backlist) {
        }


        /// <summary>
        /// 上报按钮的点击信息
        /// </summary>
        /// 
        public void UploadFuncClickInfo(string btnId,string btnCode,string btnName) {
            // 封装只要有新的点击就放进去 
            UploadItemUse.Add(new UploadDevice() {

                BTN_ID=btnId,
                BTN_CODE= btnCode,
                BTN_NAME= btnName
            });
        }
        /// <summary>
        /// 3分钟 统一获取一次上报
        /// </summary>
        /// <param name="state"></param>
        private static void UploadFunctionUseInfo(object state)
        {
        }

        /// <summary>
        /// 把code 通过正在使用的表的select 把itemid 搞出来
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string getIdByNameAndPid(string name,String pid) {
            return "";
        }

    }
}
