namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 缴费企业核查
    /// </summary>
    public class ResultCheck
    {
        /// <summary>
        /// 用户类型
        /// 0：财务 1：税务 2：社保
        /// </summary>
        private string _cusType;
        public string cusType
        {
            get
            {
                return _cusType;
            }
            set
            {
                // The incoming value is discarded and Systems.ServerCode is stored instead. If the
                // JSON has no cusType field, the setter never runs and the getter returns null.
                _cusType = Systems.ServerCode;
            }
        }

        /// <summary>
        /// 状态码  200-验证成功，即通过服务器验证 ;501-缴费税号在系统中不存在,不能缴费;502-缴费企业名称与缴费税号在系统中不匹配,不能缴费;503-参数错误
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 消息说明
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 应收缴纳的税号
        /// </summary>
        public string taxcode { get; set; }
        /// <summary>
        /// 应收,缴纳名称
        /// </summary>
        public string custname { get; set; }
        /// <summary>
        /// 缴费企业名称
        /// </summary>
        public string paycustname { get; set; }
    }
}
