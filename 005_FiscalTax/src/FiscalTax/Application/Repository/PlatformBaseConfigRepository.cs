/*
 * Reads client configuration parameters from PLATFORM_BASECONFIG by their code, returning the
 * value text.
 */
using System.Linq;
using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 多平台-客户端配置 </summary>
    public class PlatformBaseConfigRepository : DbContext<PLATFORM_BASECONFIG>
    {
        /// <summary> 取配置参数值，没有时返回空串 </summary>
        public string GetParamValue(string paramCode)
        {
            // If several rows share the code, the first row the query returns is used.
            PLATFORM_BASECONFIG config = Get(o => o.PARAMCODE == paramCode).FirstOrDefault();
            // A missing code yields an empty string, never null.
            return config == null ? "" : config.PARAMVALUE;
        }
    }
}
