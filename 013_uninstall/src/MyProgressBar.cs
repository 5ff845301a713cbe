/*
 * ProgressBar subclass that paints itself with double buffering, and whose val property clamps
 * assignments into Minimum..Maximum so that the base Value setter does not throw.
 */
using System.Windows.Forms;

namespace uninstall
{
    /// <summary>
    /// 重构控件进度条
    /// </summary>
    public class MyProgressBar : ProgressBar
    {
        public MyProgressBar()
        {
            // 必须将UserPaint设为true,才允许重载OnPaint方法  
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
        /// <summary> 是否持续滚动 </summary>
        public bool PersistMove { get; set; }

        /// <summary> 进度条上的提示文字 </summary>
        public string textTips { get; set; }

        /// <summary> 当前进度 </summary>
        public int val
        {
            get { return Value; }
            // With Minimum 0 and Maximum 100, setting val to 150 stores 100 and setting it to -5
            // stores 0.
            set { Value = System.Math.Max(Minimum, System.Math.Min(Maximum, value)); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
        }
    }
}
