/*
 * The base of the platform's forms; a query form shown as a drop-down hides when it loses the
 * focus, unless a drop-down panel of its own is open (KeepAlive).
 */
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// 平台窗体：下拉式的查询窗体据此决定失去焦点时是否隐藏
    /// </summary>
    public class PlatFormBase : Form
    {
        /// <summary>
        /// 作为下拉窗体显示
        /// </summary>
        public bool IsDrowpDownFrm { get; set; }

        /// <summary>
        /// 失去焦点时保持显示（窗体上的下拉面板打开时）
        /// </summary>
        public bool KeepAlive { get; set; }
    }
}
