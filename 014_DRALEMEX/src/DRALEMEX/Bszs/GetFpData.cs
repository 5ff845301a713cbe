/*
 * Defines GetFpData, an InterfaceBase subclass exposing the parameterless GetFpDataZzs method.
 */
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    public class GetFpData : InterfaceBase
    {
        /// <summary>
        /// 主要是要获取进项发票清单认证信息情况
        /// </summary>
        public void GetFpDataZzs()
        {
        }
    }
}
