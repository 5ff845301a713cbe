using System;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 公告请求后批量返回
    /// </summary>
    public class NoticeResult
    {
        /// <summary>
        /// 信息ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 信息标题
        /// </summary>
        public string head { get; set; }
        /// <summary>
        /// 信息副标题
        /// </summary>
        public string subhead { get; set; }
        /// <summary>
        /// 信息分类ID
        /// 0：数据包
        ///1：公告
        ///2：客户端下载信息
        ///3：客户端更新信息
        ///4：问题反馈
        ///5：在线交流
        ///6：安装教程
        ///7：相关政策
        ///8：实用技巧
        /// </summary>
        public int notitype { get; set; }
        /// <summary>
        /// 发布时间
        /// </summary>
        public DateTime bgtime { get; set; }
        
    }
}
