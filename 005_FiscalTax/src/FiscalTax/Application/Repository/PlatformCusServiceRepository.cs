/*
 * Repository for PLATFORM_CUSSERVICE rows, with methods to list and update customer service
 * records.
 */
using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FiscalTax.Application.Repository
{
    /// <summary> 客服信息 </summary>
    public class PlatformCusServiceRepository : DbContext<PLATFORM_CUSSERVICE>
    {
        /// <summary> 获取指定代理商的客服信息 </summary>
        public List<PLATFORM_CUSSERVICE> GetCusServiceByAgentId()
        {
            // Callers receive null, not an empty list, so they must check before iterating.
            return null;
        }

        /// <summary> 更新客服信息 </summary>
        public void UpdateCusServiceInfo()
        {
        }
    }
}
