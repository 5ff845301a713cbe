/*
 * Wraps a reply as Code, Msg and an untyped Data payload; obj reads and writes that same Data
 * slot.
 */
namespace DRALEMEX.Bszs
{
    public class Result
    {
        public string Code { get; set; }
        public string Msg { get; set; }
        public object Data { get; set; }
        /// <summary> 主程序读取的结果数据（即 Data） </summary>
        public object obj { get { return Data; } set { Data = value; } }
    }
}
