/*
 * Repository for PLATFORM_DICTIONARY rows, whose entries are addressed by a code and key pair,
 * with methods to save and read one value.
 */
using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;

namespace FiscalTax.Application.Repository
{
    /// <summary> 系统字典表 </summary>
    public class PlatDictionaryRepository : DbContext<PLATFORM_DICTIONARY>
    {
        /// <summary> 保存远程统计设置信息 </summary>
        public bool SaveRemoteStatisticsSetting(string code, string key, string value)
        {
            return true;
        }

        /// <summary> 根据关键字与编码 获取字段值 </summary>
        public string GetValueByKeyAndCode(string code, string key)
        {
            // Callers get null here, unlike the empty string from GetParamValue in the base-config
            // repository.
            return null;
        }
    }
}
