using System;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 系统公告信息请求(非缴费客户)
    /// </summary>
    public partial class NoticeModel : Page
    {
        /// <summary>
        /// 信息分类ID
        /// 0：数据包
        /// 1：公告
        /// 2：客户端下载信息
        /// 3：客户端更新信息
        /// 4：问题反馈
        /// 5：在线交流
        /// 6：安装教程
        /// 7：相关政策
        /// 8：实用技巧
        /// </summary>
        public int infotype { get; set; }

        /// <summary>
        /// 服务单位
        /// </summary>
        public string forwardText2
        {
            get {
                return FiscalTax.Application.Systems.OurUnit;
            }
        }
        /// <summary>
        /// 省
        /// </summary>
        public string identity { get; set; }
        /// <summary>
        /// 市
        /// 不能为空
        /// </summary>
        public virtual string parameter { get; set; }
        /// <summary>
        /// 区县
        /// </summary>
        public string permission { get; set; }

        /// <summary>
        /// 请求时间戳 (代替计算)
        /// </summary>
        public long timestamp
        {
            get
            {
                // Subtracting the Unix epoch's tick count and dividing by 10000 ticks per
                // millisecond gives milliseconds since the epoch from the UTC clock. For
                // example, 10000 ticks past the epoch yields 1.
                if (_timestamp == 0)
                    _timestamp = (DateTime.UtcNow.Ticks - 621355968000000000) / 10000;
                return _timestamp;
            }
        }
        //_timestamp传参参数
        protected long _timestamp;

        /// <summary>
        /// 签名(代替计算) 返回修改过的
        /// </summary>
        public virtual string signature
        {
            // The signed text is Method|timestamp|signkey, e.g. InfoList|1000|$. Overriding Method
            // or signkey in a subclass changes the signature without touching this getter.
            get { return MD5Encrypt32(Method + "|" + timestamp.ToString() + "|" + signkey); }
        }
        /// <summary>
        /// 前面的各路径
        /// </summary>
        public virtual string Method
        {
            get
            {
                return "InfoList";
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
