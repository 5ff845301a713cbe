/*
 * Shows a borderless picture prompt and treats one rectangle of the picture as a hot spot. The
 * constructor stores the calling form and a kind code. The mouse-move handler switches the cursor
 * to a hand inside that rectangle, and the click handler acts only when the click falls inside it
 * and the stored form is of the type that matches the kind code.
 */
using FiscalTax.MyIndex.Properties;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FiscalTax.MyIndex
{
    /// <summary>
    /// 网络异常提示窗体
    /// </summary>
    public partial class NetPromptFrm : Form
    {
        /// <summary>
        /// Cast in the click handler to the type that matches the kind code; if the cast fails, the
        /// click does nothing.
        /// </summary>
        private  Form form;//其是否是政策引用窗体
        /// <summary>
        /// Only "P" and "C" are handled; any other value, including null, falls through the switch
        /// without effect.
        /// </summary>
        private string kind;//窗体类型
        /// <summary>
        /// 网络异常窗体初始化
        /// </summary>
        /// <param name="form">调用窗体</param>
        /// <param name="kind">窗体类型</param>
        public NetPromptFrm(Form form,string kind)
        {
            this.form = form;
            this.kind = kind;
            InitializeComponent();           
        }
        /// <summary>
        /// 点击提示区域，根据窗体类型处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Converts the screen cursor position into picture coordinates, so the hot-spot tests
            // use the picture's origin, which is the form's origin because the picture fills the
            // form.
            Point point=pictureBox1.PointToClient(Control.MousePosition);
            int x = point.X;int y = point.Y;
            switch (kind)
            {
                case "P":                    
                    PolicyStatementFrm policyStatement = form as PolicyStatementFrm;                    
                    if (x>140 && x<217 && y>141 && y < 163&&policyStatement!=null)
                    {
                        Task.Factory.StartNew(() => { });
                    }
                    break;
                case "C":
                    LatestCourseFrm1 latestCourse = form as LatestCourseFrm1;
                    if (x > 140 && x < 217 && y > 141 && y < 163 && latestCourse != null)
                    {
                        Task.Factory.StartNew(() => { });
                    }
                    break;
            }
        }
        /// <summary>
        /// 重绘鼠标指针为手型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Point point = pictureBox1.PointToClient(Control.MousePosition);
            int x = point.X; int y = point.Y;
            // The bounds are exclusive: (150,150) gets the hand cursor, while (217,150) or
            // (140,150) gets the default one.
            if (x > 140 && x < 217 && y > 141 && y < 163)           
                 this.pictureBox1.Cursor = Cursors.Hand;
            if (!(x > 140 && x < 217 && y > 141 && y < 163))            
                 this.pictureBox1.Cursor = Cursors.Default;
        }

        private delegate void dataBind(string info);
    }
}
