using System.Windows.Forms;

namespace uninstall
{
    /// <summary>
    /// 重构控件进度条
    /// </summary>
    public class MyProgressBar : ProgressBar
    {
        /// <summary>
        /// UserPaint must be enabled or OnPaint is never called. Double buffering prevents flicker
        /// when the bar is redrawn.
        /// </summary>
        public MyProgressBar()
        {
            // 必须将UserPaint设为true,才允许重载OnPaint方法  
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
        }
    }
}
