using Aliyun.OSS;
using Aliyun.OSS.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FiscalTax.Application.Common
{
    /// <summary>
    /// 当前类为阿里云存储对象，是基于:https://help.aliyun.com/document_detail/32026.html文档资料封装的工具类
    /// 主要实现是:1.阿里云初始化，2.文件上传，3.文件下载，4.删除文件，5.检查文件存在性，6.进度回调
    /// </summary>
    public class AliOss
    {
        #region 注释
        /// <summary>
        /// 定义为OSS客户端对象
        /// </summary>
        private OssClient ossClient;

        /// <summary>
        /// 要上传的文件
        /// </summary>
        private FileInfo fi;

        /// <summary>
        /// EndPoint设为某一个区域的域名，比如杭州则为oss-cn-hangzhou.aliyuncs.com
        /// 如果不清楚，请使用https://help.aliyun.com/document_detail/31837.html查询EndPoint
        /// </summary>
        private readonly string endpoint;

        /// <summary>
        /// 阿里云控制台创建的访问密钥Id
        /// </summary>
        private readonly string accessKeyId;

        /// <summary>
        /// 阿里云控制台创建的访问密钥
        /// </summary>
        private readonly string accessKeySecret;

        /// <summary>
        /// 存储空间的名称
        /// </summary>
        private readonly string bucketName;

        #endregion

        #region 阿里回调事件定义

        /// <summary>
        /// 上传和下载时的进度回调事件，Percent为百分比进度
        /// </summary>
        public event EventHandler<ProcessEventArgs> ProcessCallbackEvent;
        #endregion
        #region 全局变量

        /// <summary>
        /// 已回调的进度档位(每档10%)
        /// </summary>
        private int percentDone;
        /// <summary>
        /// 当前进度档位
        /// </summary>
        private int step;
        #endregion

        /// <summary>
        /// 上传文件，传递的参数为完整路径加文件扩展名的全文件名
        /// </summary>
        /// <param name="localFileName"></param>
        public string UploadFile(string localFileName)
        {
            // 若不存在则返回空
            if (!File.Exists(localFileName))
            {
                // A missing local file gives null. Callers can tell this apart from a name
                // returned after an upload.
                return null;
            }
            fi = new FileInfo(localFileName);
            //oss服务端以ut/为前缀存放文件
            string objectName = "ut/"+ fi.Name;
            string name="";
            //将配置条件和客户端创建实例化
            OssInit();
            
                //pd是否含有此文件
            if (DoesFileExist(objectName))
            {
                return fi.Name;
            }   
            using (FileStream fs = File.OpenRead(fi.FullName))
            {
                PutObjectRequest putObjectRequest = new PutObjectRequest(this.bucketName, objectName, fs);
                putObjectRequest.StreamTransferProgress += uploadProgressCallback;
                ossClient.PutObject(putObjectRequest);//所有工作实际上在这一步完成
            }
            
            // The key is always "ut/" plus the file name, so the last segment is the local file
            // name.
            string[] odd = objectName.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (odd != null && odd.Length > 0)
                name = odd[odd.Count() - 1];
            return name;
        }

        /// <summary>
        /// 从阿里云下载文件传递参数为要获取的文件名和保存本地的文件名
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <param name="destFileName"></param>
        public void DownloadFile(string sourceFileName,string destFileName)
        {  
            // 初始化阿里云存储OSS对象
            OssInit();
            // pd文件是否存在
            if(!DoesFileExist(sourceFileName))
            {
                // A missing remote object returns without creating destFileName.
                return;
            }
            else
            {
                try
                {
                    GetObjectRequest getObjectRequest = new GetObjectRequest(bucketName, sourceFileName);
                    getObjectRequest.StreamTransferProgress += downloadFileProgressCallback;
                    // FileMode.Create truncates an existing file first. A failure during the copy
                    // is rethrown below and can leave a partial file.
                    using (OssObject obj = ossClient.GetObject(getObjectRequest))
                    using (FileStream fileStream = File.Open(destFileName, FileMode.Create))
                    {
                        obj.Content.CopyTo(fileStream);
                    }
                }
                catch(Exception)
                {
                    // 阿里云服务器不能正常访问
                    throw;
                }

            }
        }

        /// <summary>
        /// 检查文件是否上传
        /// </summary>
        /// <param name="objectName"></param>
        /// <returns></returns>
        private bool DoesFileExist( string objectName)
        {
            // ossClient is only created in OssInit, so this check needs OssInit to have run on
            // this instance.
            return ossClient.DoesObjectExist(bucketName, objectName);
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="objectName"></param>
        public void DeleteFile(string objectName)
        {
            OssInit();
            ossClient.DeleteObject(bucketName, objectName);
        }

        /// <summary>
        /// 上传的进度条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void uploadProgressCallback(object sender, StreamTransferProgressArgs args)
        {
            // Example: 35 of 100 bytes gives progress 35, step 4 and Percent 40. The event is
            // raised only when the step rises, and is skipped when there is no subscriber. percentDone
            // only ever rises and is shared with the download callback, so a later transfer on the
            // same instance stays silent until it passes the earlier level.
            double progress = 100.0 * args.TransferredBytes / args.TotalBytes;
            //每进度10%值向上
            step = (int)(progress / 10) + 1;
            if (step > percentDone)
            {
                percentDone = step;
                // 将请求数据大小和已上传的数据作为参数进行回调，回调函数来处理更新进度条
                this.ProcessCallbackEvent?.Invoke(sender, new ProcessEventArgs() { Percent = percentDone * 10 });
            }
        }
        /// <summary>
        /// Same stepping rule and shared percentDone as the upload callback.
        /// </summary>
        private void downloadFileProgressCallback(object sender, StreamTransferProgressArgs args)
        {
            // 计算出已经转移的百分比
            double progress = 100.0 * args.TransferredBytes / args.TotalBytes;
            step = (int)(progress / 10) + 1;
            if (step > percentDone)
            {
                percentDone = step;
                // 将请求大小和已经结束的文件传递给回调，回调并控制进度条更新
                this.ProcessCallbackEvent?.Invoke(sender, new ProcessEventArgs() { Percent = percentDone * 10 });
            }
        }

        /// <summary>
        /// 创建阿里云存储OSS对象
        /// </summary>
        public void OssInit()
        {
            //避免创建多个实例
            if (ossClient != null)
                return;
            // Built once per instance; every later call reuses the same client.
            ossClient = new OssClient(endpoint, accessKeyId, accessKeySecret);
        }
        /// <summary>
        /// The endpoint, credentials and bucket are fixed here, and this is the only constructor.
        /// </summary>
        public AliOss()
        {
            this.endpoint = "oss-cn-hangzhou.aliyuncs.com";
            this.accessKeyId = "<ACCESS_KEY_ID>";
            this.accessKeySecret = "<ACCESS_KEY_SECRET>";
            this.bucketName = "<BUCKET_NAME>";
        }
    }
    /// <summary>
    /// 自定义传出参数的输出
    /// </summary>
    public class ProcessEventArgs:EventArgs
    {
        //当前结束百分比
        private int percent;

        /// <summary>
        /// Always a multiple of 10 when raised by AliOss.
        /// </summary>
        public int Percent
        {
            get { return percent; }
            set { percent = value; }
        }
    }
}
