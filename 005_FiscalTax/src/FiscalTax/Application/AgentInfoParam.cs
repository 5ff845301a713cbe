/*
 * Carries an agent-organization request: location codes, agent name, tax number, branch code and
 * use type sit beside the inherited request fields, and the signature property joins some of both
 * into one string.
 */
namespace FiscalTax.Application
{
    public class AgentInfoParam : TBaseParameter
    {

        private string _agentName = null;

        public string ProvinceCode { get; set; }
        public string CityCode { get; set; }

        /// <summary>
        /// 区县
        /// </summary>
        public string DistrictCode { get; set; }

        /// <summary>
        /// 代理机构名称
        /// </summary>
        public string AgentName
        {
            get
            {
                return _agentName;
            }
            set { _agentName = value; }
        }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxNo { get; set; }

        /// <summary>
        /// 分局号
        /// </summary>
        public string FjhCode { get; set; }

        /// <summary>
        /// 0：税务  1：乡
        /// </summary>
        public int UseType { get; set; }

        /// <summary>
        /// 签名
        /// </summary>
        public override string signature
        {
            get
            {
                // Starts with Method, then adds key=value pairs in a fixed order, with
                // ProvinceCode sent as Address; e.g. Method "M", ProvinceCode "11", AgentName "A"
                // gives "M&Address=11&AgentName=A&PassWord=...", and a null value adds nothing
                // after its "=".
                string signStr = Method + "&" + "Address=" + ProvinceCode + "&" + "AgentName=" + AgentName + "&" + "PassWord=" + PassWord
                + "&" + "ProductModel=" + ProductModel + "&" + "ProductNO=" + ProductNO + "&" + "ProductType=" + ProductType + "&" + "Yhxh=" + Yhxh;
                return signStr;
            }
        }
    }
}
