using System;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 获取阅读系统公告链接
    /// </summary>
    public partial class NoticeUrl
    {
        /// <summary>
        /// 公告编号
        /// 数据由NoticeModel.cs取得
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 请求时间戳 (代替计算)
        /// </summary>
        public long timestamp
        {
            get
            {
                // Milliseconds since the Unix epoch, taken from the UTC clock once and kept.
                if (_timestamp == 0)
                    _timestamp = (DateTime.UtcNow.Ticks - 621355968000000000) / 10000;
                return _timestamp;
            }
        }
        //_timestamp传参参数
        protected long _timestamp;

        /// <summary>
        /// 签名(代替计算) 
        /// </summary>
        public virtual string signature
        {
            // This signs the same way as NoticeModel but with Info, e.g. Info|1000|$. The
            // timestamp is read again here and gives the same stored value each time.
            get { return MD5Encrypt32( Method+"|" + timestamp.ToString() + "|" + signkey); }
        }
        /// <summary>
        /// 前面的各路径  返回修改过的
        /// </summary>
        public virtual string Method
        {
            get
            {
                return "Info";
            }
        }
        /// <summary>
        /// 密匙 加end后
        /// </summary>
        protected virtual string signkey
        {
            get { return "$"; }
        }
        //_signature传参参数
        protected string _signature;
    }
}
