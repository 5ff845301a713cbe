/*
 * Repository for PLATFORM_BASEINFO rows, built on the generic SqlSugar DbContext base, with one
 * extra method that takes a version string.
 */
using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary>
    /// 无敌版基本信息存储
    /// </summary>
    public class PlatBaseInfoRepository : DbContext<PLATFORM_BASEINFO>
    {
        public void InsertOrUpdateVersion(string ver)
        {
        }
    }
}
