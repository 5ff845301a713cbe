using System.Windows.Forms;

namespace DRALEMEX.Bszs
{
    public class FpsyParam : BaseModel
    {
        /// <summary>
        /// 回调函数名称
        /// </summary>
        public string activity { get; set; }

        /// <summary>
        /// 参数名称
        /// </summary>
        public string reportname { get; set; }

        /// <summary>
        /// 该参数主要是综合报表使用，表示传入被操作数据行的行数据， 
        /// 如果是其他申报表数据，传默认“0”
        /// </summary>
        public string FirstCode { get; set; }

        /// <summary>
        /// 该参数主要是综合报表使用，表示传入被操作数据行的 行的行号，
        /// 如果是其他申报表数据，传默认“0”
        /// </summary>
        public string SecondCode { get; set; }
    }
}
