using FiscalTax.Framework;
using System;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// One record of a customer's event history. Codes such as msgType "01" are strings so the
    /// leading zero is kept. msgTime is a DateTime, so the time text must parse into one.
    /// isSyncHotspot and status are also strings rather than bool or int.
    /// </summary>
    public class CusInfoItem
    {
        /// <summary>
        /// 消息ID 返回的消息编号
        /// </summary>
        public string msgId { get; set; }
        /// <summary>
        /// 消息类型 01点击相关，02拨打电话，03加入微信群 10创建热点消息，11逾期，12修改状态消息
        /// </summary>
        public string msgType { get; set; }
        /// <summary>
        /// 消息子类型 当msg_type为01，03，10，12时必填，
        /// 不同的msg_pt_type对应的msg_to不同，
        /// 02客服接听电话msg_to:接听电话号码
        /// </summary>
        public string msgPtType { get; set; }
        /// <summary>
        /// 消息接收者
        /// </summary>
        public string msgTo { get; set; }
        /// <summary>
        /// 消息内容 消息内容到时候会是文本，语音，红包等，
        /// 如果是文本则直接显示，
        /// 如果是语音跳到h5中做国药，
        /// 如果是红包跳到h5中支付等
        /// </summary>
        public string msgContent { get; set; }
        /// <summary>
        /// 消息时间 格式YYYY-MM-DD 24HH:MM:SS，
        /// 例如2017-01-02 14:15:16，点击时间电话打出时间，微信群异常时间
        /// </summary>
        public DateTime msgTime { get; set; }
        /// <summary>
        ///            时间事件类型 收到消息，创建热点，逾期，修改状态，拨打电话，微信群异常，客户加入微信群异常
        ///     1收到消息
        ///     2创建热点
        ///     3逾期
        ///     4修改状态
        ///     5拨打电话
        ///     6微信群异常
        ///     7客户加入微信群异常
        /// </summary>
        public string eventType { get; set; }
        /// <summary>
        /// 事件描述 根据事件类型不同，返回不同的事件，
        /// 例如收到消息，创建热点
        /// 消息描述有以下格式，根据不同的热点状态将对应的数字替换成中文的关键字即可：
        ///     2处失败该热点需要及时跟进，如需推荐其他客户请创建热点。
        /// </summary>
        public string eventContent { get; set; }
        /// <summary>
        /// 是否是冬虫夏草的数据
        /// </summary>
       public string isSyncHotspot { get; set; }
       public string status { get; set; }
    }
}
