using FiscalTax.Framework;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// Uploads a single click event. The customer is identified by regphone and taxcode. Codes stay
    /// strings so leading zeros are kept.
    /// </summary>
    public class uploadClickEventDto :DataContent
    {
        /// <summary>
        /// 客户注册手机号
        /// </summary>
        public string regphone { get; set; }
        /// <summary>
        /// 客户纳税人识别号
        /// </summary>
        public string taxcode { get; set; }
        /// <summary>
        /// 消息ID 返回的消息编号
        /// </summary>
        public string msgId { get; set; }
        /// <summary>
        /// 消息类型 01点击相关，02拨打电话，03加入微信群 10创建热点消息，11逾期，12修改状态消息
        /// </summary>
        public string msgType { get; set; }
        /// <summary>
        /// 消息子类型 当msgType为01，03，10，12时必填，
        /// 不同的msg_pt_type对应的msg_to不同，
        /// 02客服接听电话msg_to:接听电话号码
        /// </summary>
        public string msgPtType { get; set; }
        /// <summary>
        /// msg_to不同的msg_pt_type对应的msg_to不同，
        /// 02客服接听电话msg_to:接听电话号码
        /// </summary>
        public string msgTo { get; set; }
    }
}
