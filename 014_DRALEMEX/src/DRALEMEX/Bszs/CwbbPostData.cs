namespace DRALEMEX.Bszs
{
    public class CwbbPostData
    {
        /// <summary>
        /// 纳税人代码类型
        /// </summary>
        public DeclareNature DeclareType { get; set; }

        /// <summary>
        /// 资产负债表数据
        /// </summary>
        public PostPayload FirstStatement { get; set; }

        /// <summary>
        /// 利润表数据
        /// </summary>
        public LrbPostData LrbPostData { get; set; }

        /// <summary>
        /// 现金流量表
        /// </summary>
        public XjllbPostData XjllbPostData { get; set; }
    }
}
