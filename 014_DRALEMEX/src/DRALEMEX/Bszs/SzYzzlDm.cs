namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 深圳业主资料代码
    /// </summary>
    public class SzYzzlDm
    {
        /// <summary>
        /// 一般纳税人
        /// </summary>
        public const string Zzs_Ybnsr = "BDA0610606";
        /// <summary>
        /// 小规模
        /// </summary>
        public const string Zzs_Xgm = "BDA0610611";
        /// <summary>
        /// 附加税
        /// </summary>
        public const string Fjs = "BDA0610678";
        /// <summary>
        /// 企业所得税A
        /// </summary>
        public const string Qysds = "BDA0611033";
        /// <summary>
        /// 印花税（按次）
        /// </summary>
        public const string Yhs_Y = "BDA0610794_06";
        /// <summary>
        /// 印花税（按季）
        /// </summary>
        public const string Yhs_J = "BDA0610794_08";
    }
}
