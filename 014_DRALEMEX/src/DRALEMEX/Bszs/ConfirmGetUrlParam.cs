namespace DRALEMEX.Bszs
{
    class ConfirmGetUrlParam : BaseModel
    {
        /// <summary>
        /// 业务类型代码，从fsSxkz中获取
        /// </summary>
        public string BusinessTypeCode { get; set; }
        /// <summary>
        /// 交换版本，0
        /// </summary>
        public string InterfaceVersion { get; set; }

        /// <summary>
        /// 交换业务类型代码，也是表名，database表中的表名，由后台解析模版表获得
        /// </summary>
        public string InterfaceBusinessTypeCode { get; set; }
    }
}
